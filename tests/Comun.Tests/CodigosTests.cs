/*
 * Checks the code lookups in Utilidades: item type from a code's first digit, tax-rate code to
 * percentage and back, exact-match pharmaceutical codes, zero-padding of activity codes, and the
 * CIIU_3 to CIIU_4 lookup read from the activity JSON file.
 */
using System.IO;
using Xunit;
using static Comun.CamposCodificados;

namespace Comun.Tests
{
    public class CodigosTests
    {
        [Fact]
        public void ObtenerTipoArticulo_ServiciosDel5Al9()
        {
            // A first digit from 5 through 9 gives "03", and any other gives "01". An empty string
            // also gives "01" instead of failing.
            Assert.Equal("03", Utilidades.ObtenerTipoArticulo("5000000000000"));
            Assert.Equal("03", Utilidades.ObtenerTipoArticulo("9100000000000"));
            Assert.Equal("01", Utilidades.ObtenerTipoArticulo("4000000000000"));
            Assert.Equal("01", Utilidades.ObtenerTipoArticulo(""));
        }

        [Fact]
        public void Tarifas_CodigoAPorcentajeYDeRegreso()
        {
            // The lookup works in both directions: "08" gives 13 and 13 gives "08".
            Assert.Equal(13m, Utilidades.ObtenerImpuestoPorcentaje("08"));
            Assert.Equal(0.5m, Utilidades.ObtenerImpuestoPorcentaje("09"));
            Assert.Equal("08", Utilidades.ObtenerTarifaImpuesto(13m));
            Assert.Equal("09", Utilidades.ObtenerTarifaImpuesto(0.5m));
            // Codes sharing a percentage come back as the first one; unknown values fall back.
            Assert.Equal("04", Utilidades.ObtenerTarifaImpuesto(Utilidades.ObtenerImpuestoPorcentaje("06")));
            Assert.Equal(0m, Utilidades.ObtenerImpuestoPorcentaje("12"));
            Assert.Equal(0m, Utilidades.ObtenerImpuestoPorcentaje(null));
            // 7 matches no code, so the fallback "01" comes back.
            Assert.Equal("01", Utilidades.ObtenerTarifaImpuesto(7m));
        }

        [Fact]
        public void CabysTieneFormaFarmaceutica_SoloCodigosExactosDeLaLista()
        {
            // Only exact list entries count. The last digit changed, or a leading space, makes it
            // false, and so does null.
            Assert.True(Utilidades.CabysTieneFormaFarmaceutica("3562101000101"));
            Assert.False(Utilidades.CabysTieneFormaFarmaceutica("3562101000105"));
            Assert.False(Utilidades.CabysTieneFormaFarmaceutica(" 3562101000101"));
            Assert.False(Utilidades.CabysTieneFormaFarmaceutica(null));
        }

        [Fact]
        public void LlenarCodigoActividad_RellenaASeisDigitos()
        {
            // Zeros are added on the left up to six digits: "5221" becomes "005221". Longer codes
            // pass through unchanged.
            Assert.Equal("005221", Utilidades.LlenarCodigoActividad("5221"));
            Assert.Equal("1234567", Utilidades.LlenarCodigoActividad("1234567"));
        }

        [Fact]
        public void ObtenerActividad_CIIU_4_LeeElArchivoDeActividades()
        {
            // Two entries share CIIU_3 1511; the first one's CIIU_4, 1010, is returned.
            File.WriteAllText(RutaArchivos.ActividadJson,
                "[{\"CIIU_3\":\"1511\",\"Nombre_CIIU_3\":\"Carne\",\"CIIU_4\":\"1010\",\"Nombre_CIIU_4\":\"Carne\"}," +
                "{\"CIIU_3\":\"1511\",\"CIIU_4\":\"9999\"}]");
            Assert.Equal("1010", Utilidades.ObtenerActividad_CIIU_4("1511"));
            Assert.Null(Utilidades.ObtenerActividad_CIIU_4("0000"));

            // Text that is not JSON and a missing file both give null rather than an exception.
            File.WriteAllText(RutaArchivos.ActividadJson, "no es json");
            Assert.Null(Utilidades.ObtenerActividad_CIIU_4("1511"));

            File.Delete(RutaArchivos.ActividadJson);
            Assert.Null(Utilidades.ObtenerActividad_CIIU_4("1511"));
        }
    }
}
