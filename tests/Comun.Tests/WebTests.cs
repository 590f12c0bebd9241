/*
 * Checks the network helpers of Utilidades against locally resolved hosts: exchange-rate lookup by
 * date, the cloud clock, a client's membership status, the internet check, and the shared HTTP
 * client's default headers. Each test calls a static helper directly and asserts on its result,
 * and no state is shared between tests.
 */
using System;
using System.Linq;
using Xunit;

namespace Comun.Tests
{
    // The hosts are the setup's stand-in server (stubs/servicios.py), reached through /etc/hosts.
    public class WebTests
    {
        [Fact]
        public void ObtenerTipoCambio_CompraDeLaFechaONulo()
        {
            Assert.Equal(500.31m, Utilidades.ObtenerTipoCambio(new DateTime(2026, 12, 14)));
            // A time of day on the date still yields a rate, and a date with no rate yields null
            // rather than an exception.
            Assert.Equal(498.35m, Utilidades.ObtenerTipoCambio(new DateTime(2026, 12, 1, 18, 30, 0)));
            Assert.Null(Utilidades.ObtenerTipoCambio(new DateTime(2026, 12, 13)));
        }

        [Fact]
        public void ObtenerFechaNube_HoraActualDeCostaRica()
        {
            var fecha = Utilidades.ObtenerFechaNube();
            Assert.NotNull(fecha);
            // Duration makes the one-minute tolerance work both ways, so a clock slightly ahead or
            // behind passes.
            Assert.True((fecha.Value - DateTime.Now).Duration() < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void ObtenerEstadoMenbresiaCliente_SinPagoEsMoroso()
        {
            Assert.Equal(CamposCodificados.EstadoMembresiaCliente.Moroso, Utilidades.ObtenerEstadoMenbresiaCliente("3101123456", "1"));
        }

        [Fact]
        public void HayConeccionInternet_ConRespuesta204()
        {
            Assert.True(Utilidades.HayConeccionInternet());
        }

        [Fact]
        public void ObtenerHttpClient_EncabezadosDeNavegador()
        {
            var encabezados = Utilidades.ObtenerHttpClient().DefaultRequestHeaders;
            Assert.Equal("*/*", encabezados.Accept.Single().MediaType);
            Assert.True(encabezados.CacheControl.NoCache);
            // Sequence equality compares in order, so gzip must come before deflate.
            Assert.Equal(new[] { "gzip", "deflate" }, encabezados.AcceptEncoding.Select(e => e.Value));
            // Only the prefix is checked, so the rest of the user agent may vary.
            Assert.StartsWith("Mozilla/5.0 (Windows NT 6.2; WOW64; rv:19.0)", encabezados.UserAgent.ToString());
            Assert.Equal("ISO-8859-1", encabezados.AcceptCharset.Single().Value);
            // The stand-in gzips its answer, as the header allows, and the client reads it as text.
            Assert.Contains("America/Costa_Rica", Utilidades.ObtenerHttpClient().GetStringAsync("http://worldtimeapi.org/api/timezone/America/Costa_Rica").Result);
        }
    }
}
