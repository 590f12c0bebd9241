using Xunit;

namespace Comun.Tests
{
    public class CodigosTests
    {
        [Fact]
        public void ObtenerTipoArticulo_ServiciosDel5Al9()
        {
            Assert.Equal("03", Utilidades.ObtenerTipoArticulo("5000000000000"));
            Assert.Equal("03", Utilidades.ObtenerTipoArticulo("9100000000000"));
            Assert.Equal("01", Utilidades.ObtenerTipoArticulo("4000000000000"));
            Assert.Equal("01", Utilidades.ObtenerTipoArticulo(""));
        }
    }
}
