/*
 * Declares the tax-breakdown row of each v4.4 document type, and for each row a pair of code enums
 * of its own. XmlSerializer writes each enum member as its XmlEnum text, so the XML carries "01",
 * "08" and so on, not the member name or its number. The FE, NC, ND and FEC sets have the same
 * members as the unsuffixed set. Because they are separate types, a code from one row reaches
 * another row's property only through a cast or through its text.
 */
using System.Xml.Serialization;

namespace FacturaElectronicaV_4_4
{
    // The v4.4 electronic-document types in the form xsd.exe writes schema types. Each document has
    // its own enums, and each member serializes as the document's "01"-style text.

    public enum CodigoImpuestoType
    {
        /// <summary>
        /// Member order sets the CLR value: Item01 is 0, Item08 is 7, Item12 is 8 and Item99 is 9.
        /// An (int) cast therefore does not give the code; only the XmlEnum text does.
        /// </summary>
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        /// <summary>
        /// The texts 09 to 11 have no member in this set, so 12 comes right after 08.
        /// </summary>
        [XmlEnum("12")] Item12,
        [XmlEnum("99")] Item99,
    }

    /// <summary>
    /// Eleven texts, 01 to 11, with no gaps. Item11 has the CLR value 10.
    /// </summary>
    public enum CodigoTarifaIVAType
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("09")] Item09,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
    }

    public partial class TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto
    {
        /// <summary>
        /// An unset enum property holds the value 0, which is Item01, so it is written as "01".
        /// TotalMontoImpuesto is written in invariant form, such as 130.5.
        /// </summary>
        public CodigoImpuestoType Codigo { get; set; }
        public CodigoTarifaIVAType CodigoTarifaIVA { get; set; }
        public decimal TotalMontoImpuesto { get; set; }
    }

    /// <summary>
    /// Repeats the unsuffixed set member for member and in the same order. Casting a
    /// CodigoImpuestoType to this type keeps the position, and so keeps the text.
    /// </summary>
    public enum CodigoImpuestoTypeFE
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("12")] Item12,
        [XmlEnum("99")] Item99,
    }

    /// <summary>
    /// Same order as CodigoTarifaIVAType, so a cast between the two keeps the text; Item10 is
    /// written as "10" in both.
    /// </summary>
    public enum CodigoTarifaIVATypeFE
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("09")] Item09,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
    }

    public partial class FacturaElectronicaResumenFacturaTotalDesgloseImpuesto
    {
        /// <summary>
        /// Same shape as the Tiquete row. Only the enum types differ, so values from the other rows
        /// need a cast.
        /// </summary>
        public CodigoImpuestoTypeFE Codigo { get; set; }
        public CodigoTarifaIVATypeFE CodigoTarifaIVA { get; set; }
        public decimal TotalMontoImpuesto { get; set; }
    }

    /// <summary>
    /// The NC copy of the ten tax codes, in the same order.
    /// </summary>
    public enum CodigoImpuestoTypeNC
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("12")] Item12,
        [XmlEnum("99")] Item99,
    }

    public enum CodigoTarifaIVATypeNC
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("09")] Item09,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
    }

    public partial class NotaCreditoElectronicaResumenFacturaTotalDesgloseImpuesto
    {
        /// <summary>
        /// As in the other rows, the element names come from the property names.
        /// </summary>
        public CodigoImpuestoTypeNC Codigo { get; set; }
        public CodigoTarifaIVATypeNC CodigoTarifaIVA { get; set; }
        public decimal TotalMontoImpuesto { get; set; }
    }

    /// <summary>
    /// The ND copy of the ten tax codes.
    /// </summary>
    public enum CodigoImpuestoTypeND
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("12")] Item12,
        [XmlEnum("99")] Item99,
    }

    public enum CodigoTarifaIVATypeND
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("09")] Item09,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
    }

    public partial class NotaDebitoElectronicaResumenFacturaTotalDesgloseImpuesto
    {
        /// <summary>
        /// Item12 here is written as "12", the same text as in every other set.
        /// </summary>
        public CodigoImpuestoTypeND Codigo { get; set; }
        public CodigoTarifaIVATypeND CodigoTarifaIVA { get; set; }
        public decimal TotalMontoImpuesto { get; set; }
    }

    /// <summary>
    /// The FEC copy of the tax codes.
    /// </summary>
    public enum CodigoImpuestoTypeFEC
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("12")] Item12,
        [XmlEnum("99")] Item99,
    }

    public enum CodigoTarifaIVATypeFEC
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06,
        [XmlEnum("07")] Item07,
        [XmlEnum("08")] Item08,
        [XmlEnum("09")] Item09,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
    }

    public partial class FacturaElectronicaCompraResumenFacturaTotalDesgloseImpuesto
    {
        /// <summary>
        /// Same three elements as the other four rows.
        /// </summary>
        public CodigoImpuestoTypeFEC Codigo { get; set; }
        public CodigoTarifaIVATypeFEC CodigoTarifaIVA { get; set; }
        public decimal TotalMontoImpuesto { get; set; }
    }
}
