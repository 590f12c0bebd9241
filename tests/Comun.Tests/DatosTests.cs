/*
 * Checks the data helpers in Utilidades: reversible text encodings, gzip with a length prefix, XML
 * validation and deserialization into the v4.4 row classes, property probes, and grouping tax rows
 * that serialize as document codes. Each test builds its input in memory and round-trips it, or
 * compares it against exact expected text.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using FacturaElectronicaV_4_4;
using Xunit;

namespace Comun.Tests
{
    public class DatosTests
    {
        [Fact]
        public void Encriptar_Base64DeUtf16EnAmbosSentidos()
        {
            // UTF-16 gives 2 bytes per character, so "hola" becomes 8 bytes. Those take 12 base64
            // characters, the last being one '=' of padding.
            Assert.Equal("aABvAGwAYQA=", "hola".Encriptar());
            Assert.Equal("año ñ", "año ñ".Encriptar().DesEncriptar());
        }

        [Fact]
        public void EncriptarPorKEY_EnAmbosSentidosYEntradaMalaSinCambio()
        {
            var cifrado = Utilidades.EncriptarPorKEY("Cédula 1-0234-0567");
            Assert.NotEqual("Cédula 1-0234-0567", cifrado);
            // The decoded length is a multiple of 8, so the cipher works in 8-byte blocks.
            Assert.Equal(0, Convert.FromBase64String(cifrado).Length % 8);
            Assert.Equal("Cédula 1-0234-0567", Utilidades.DesencriptarPorKEY(cifrado));
            // Input that is not base64 comes back unchanged instead of throwing.
            Assert.Equal("no es base64!", Utilidades.DesencriptarPorKEY("no es base64!"));
        }

        [Fact]
        public void CompressString_GzipConLargoAlInicio()
        {
            var texto = "Factura electrónica, línea repetida. " + new string('x', 500);
            var comprimido = Utilidades.CompressString(texto);
            var bytes = Convert.FromBase64String(comprimido);
            // The first 4 bytes hold the UTF-8 byte count. Here that is the character count plus
            // 2, because ó and í take 2 bytes each. The gzip data starts at byte 4 with 0x1f.
            Assert.Equal(Encoding.UTF8.GetByteCount(texto), BitConverter.ToInt32(bytes, 0));
            Assert.Equal(0x1f, bytes[4]);
            Assert.True(bytes.Length < texto.Length);
            Assert.Equal(texto, Utilidades.DecompressString(comprimido));
        }

        /// <summary>
        /// One ticket tax row: code 01, rate 08, tax 130.5.
        /// </summary>
        const string FilaTiquete = "<TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto><Codigo>01</Codigo>" +
            "<CodigoTarifaIVA>08</CodigoTarifaIVA><TotalMontoImpuesto>130.5</TotalMontoImpuesto></TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto>";

        [Fact]
        public void Xml_ValidarYLeerEnUnObjeto()
        {
            Assert.True(Utilidades.ValidateXml(FilaTiquete));
            // Mismatched tags make the text invalid.
            Assert.False(Utilidades.ValidateXml("<a><b></a>"));

            TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto fila = Utilidades.ObjectToXML(FilaTiquete, typeof(TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto));
            Assert.Equal(CodigoTarifaIVAType.Item08, fila.CodigoTarifaIVA);
            Assert.Equal(130.5m, fila.TotalMontoImpuesto);
            // Broken XML gives null, not an exception.
            Assert.Null(Utilidades.ObjectToXML("<a>", typeof(TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto)));
        }

        [Fact]
        public void ConvertirXmlAObjeto_PrimerTipoQueCalza()
        {
            var tipos = new List<Type> { typeof(NotaCreditoElectronicaResumenFacturaTotalDesgloseImpuesto), typeof(TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto) };
            // The types are tried in list order. The NotaCredito row does not accept the Tiquete
            // root element, so the second type is the one that reads it.
            var fila = Utilidades.ConvertirXmlAObjeto(tipos, XmlReader.Create(new StringReader(FilaTiquete)));
            Assert.IsType<TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto>(fila);
            Assert.Equal(CodigoImpuestoType.Item01, ((TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto)fila).Codigo);

            tipos.RemoveAt(1);
            // With no type that fits, the result is null.
            Assert.Null(Utilidades.ConvertirXmlAObjeto(tipos, XmlReader.Create(new StringReader(FilaTiquete))));
        }

        [Fact]
        public void ExistePropiedad_ExpandoObjectYClases()
        {
            dynamic expando = new ExpandoObject();
            expando.Nombre = "Ana";
            var objeto = new RootActividad();
            // ExistePropiedad handles ExpandoObject members, while IsPropertyExist checks a
            // class's declared properties.
            Assert.True(Utilidades.ExistePropiedad(expando, "Nombre"));
            Assert.False(Utilidades.ExistePropiedad(expando, "CIIU_3"));
            Assert.True(Utilidades.IsPropertyExist(objeto, "CIIU_3"));
            Assert.False(Utilidades.IsPropertyExist(objeto, "Nombre"));
        }

        /// <summary>
        /// Uses the object's runtime type, so each row is written with its own root element.
        /// </summary>
        static string Serializar(object fila)
        {
            var escritor = new StringWriter();
            new XmlSerializer(fila.GetType()).Serialize(escritor, fila);
            return escritor.ToString();
        }

        [Fact]
        public void TotalDesgloseImpuesto_AgrupaFilasQueSeSerializanComoTextoDelDocumento()
        {
            // The group holds the code pair, and lista holds the rows carrying that pair.
            var grupo = new TotalDesgloseImpuesto { Codigo = CodigoImpuestoType.Item01, CodigoTarifaIVA = CodigoTarifaIVAType.Item08 };
            grupo.lista.Add(new TiqueteElectronicoResumenFacturaTotalDesgloseImpuesto { Codigo = grupo.Codigo, CodigoTarifaIVA = grupo.CodigoTarifaIVA, TotalMontoImpuesto = 13m });
            Assert.Single(grupo.lista);
            Assert.Contains("<Codigo>01</Codigo>", Serializar(grupo.lista[0]));
            Assert.Contains("<CodigoTarifaIVA>08</CodigoTarifaIVA>", Serializar(grupo.lista[0]));

            // lista starts empty rather than null.
            Assert.Empty(new TotalDesgloseImpuestoFE().lista);
            // CodigoTarifaIVA is left unset here, so it goes out as "01".
            Assert.Contains("<Codigo>99</Codigo>", Serializar(new FacturaElectronicaResumenFacturaTotalDesgloseImpuesto { Codigo = CodigoImpuestoTypeFE.Item99 }));
            Assert.Contains("<CodigoTarifaIVA>11</CodigoTarifaIVA>", Serializar(new NotaCreditoElectronicaResumenFacturaTotalDesgloseImpuesto { CodigoTarifaIVA = CodigoTarifaIVATypeNC.Item11 }));
            // The cement tax goes out as the code that CamposCodificados gives it.
            Assert.Contains("<Codigo>" + CamposCodificados.CodigoImpuesto.ImpuestoEspecíficoCemento + "</Codigo>", Serializar(new NotaDebitoElectronicaResumenFacturaTotalDesgloseImpuesto { Codigo = CodigoImpuestoTypeND.Item12 }));
            // Each document's own enum set writes the same text as the others.
            Assert.Contains("<CodigoTarifaIVA>10</CodigoTarifaIVA>", Serializar(new FacturaElectronicaCompraResumenFacturaTotalDesgloseImpuesto { CodigoTarifaIVA = CodigoTarifaIVATypeFEC.Item10 }));
        }
    }
}
