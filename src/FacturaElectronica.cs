using FacturaElectronicaV_4_4;
using System.Collections.Generic;

namespace Comun
{
    /// <summary>
    /// Groups the ticket summary tax rows under one tax code and rate. The list starts empty, not
    /// null.
    /// </summary>
    public class TotalDesgloseImpuesto
    {
        public CodigoImpuestoType Codigo { get; set; }
        public CodigoTarifaIVAType CodigoTarifaIVA { get; set; }

        public List<FacturaElectronicaV_4_4.TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto> lista = new List<TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto>();
    }

    /// <summary>
    /// Does the same grouping for invoice rows. Each document type has its own enum types, so these
    /// classes cannot be swapped for one another.
    /// </summary>
    public class TotalDesgloseImpuestoFE
    {
        public CodigoImpuestoTypeFE Codigo { get; set; }
        public CodigoTarifaIVATypeFE CodigoTarifaIVA { get; set; }

        public List<FacturaElectronicaV_4_4.FacturaElectronicaResumenFacturaTotalDesgloseImpuesto> lista = new List<FacturaElectronicaResumenFacturaTotalDesgloseImpuesto>();
    }

    //Nota crédito
    public class TotalDesgloseImpuestoNC
    {
        public CodigoImpuestoTypeNC Codigo { get; set; }
        public CodigoTarifaIVATypeNC CodigoTarifaIVA { get; set; }

        public List<NotaCreditoElectronicaResumenFacturaTotalDesgloseImpuesto> lista = new List<NotaCreditoElectronicaResumenFacturaTotalDesgloseImpuesto>();
    }

    //Nota Débito electrónica
    public class TotalDesgloseImpuestoND
    {
        public FacturaElectronicaV_4_4.CodigoImpuestoTypeND Codigo { get; set; }
        public FacturaElectronicaV_4_4.CodigoTarifaIVATypeND CodigoTarifaIVA { get; set; }

        public List<FacturaElectronicaV_4_4.NotaDebitoElectronicaResumenFacturaTotalDesgloseImpuesto> lista = new List<FacturaElectronicaV_4_4.NotaDebitoElectronicaResumenFacturaTotalDesgloseImpuesto>();
    }

    //FacturaElectronicaCompra
    public class TotalDesgloseImpuestoFEC
    {
        public CodigoImpuestoTypeFEC Codigo { get; set; }
        public CodigoTarifaIVATypeFEC CodigoTarifaIVA { get; set; }

        public List<FacturaElectronicaV_4_4.FacturaElectronicaCompraResumenFacturaTotalDesgloseImpuesto> lista = new List<FacturaElectronicaCompraResumenFacturaTotalDesgloseImpuesto>();
    }


    /// <summary>
    /// Holds values for the whole process, shared by all instances. Each is null until it is set.
    /// </summary>
    public static class VariableEstatica
    {
        public static string StringConexion { get; set; }
        /// <summary>
        /// The FTP server's host[:port]/path/ that DescargarArchivoServerNoUsar reads from. When it is
        /// null, the address written in that method is used.
        /// </summary>
        public static string ServidorFtp { get; set; }
    }
}
