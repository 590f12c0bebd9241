/*
 * Checks text and number helpers in Utilidades: amounts spelled out in words, truncation,
 * culture-aware number cleanup, random strings, email checks, and millisecond date round-trips.
 * Tests that depend on culture restore the thread's culture in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace Comun.Tests
{
    public class TextoTests
    {
        [Fact]
        public void NumeroALetras_MontoEnPalabrasConCentimos()
        {
            // Cents always show as two digits before "/100". "01" names the amount COLONES and
            // "02" names it DOLARES.
            Assert.Equal("MIL DOSCIENTOS TREINTA Y CUATRO COLONES 56 /100", 1234.56m.NumeroALetras("01"));
            Assert.Equal("VEINTICINCO MIL QUINIENTOS DOLARES 05 /100", 25500.05m.NumeroALetras("02"));
            Assert.Equal("UN MILLON DIECISEIS COLONES 00 /100", 1000016m.NumeroALetras("01"));
            // The amount is 3 × 10^12 plus 700, and it is spelled with BILLONES.
            Assert.Equal("TRES BILLONES SETECIENTOS COLONES 00 /100", 3000000000700m.NumeroALetras("01"));
        }

        [Fact]
        public void NumeroALetras_MillonesSinDobleEspacio()
        {
            // An empty thousands group adds no extra space between the millions and what follows.
            Assert.Equal("DOS MILLONES CIEN COLONES 00 /100", 2000100m.NumeroALetras("01"));
            Assert.Equal("DOS MILLONES COLONES 00 /100", 2000000m.NumeroALetras("01"));
        }

        [Fact]
        public void TruncateDecimal_CortaSinRedondear()
        {
            // Cuts toward zero, so -1.2399 becomes -1.23, not -1.24.
            Assert.Equal(1.23m, 1.2399m.TruncateDecimal(2));
            Assert.Equal(-1.23m, (-1.2399m).TruncateDecimal(2));
        }

        [Fact]
        public void ObtenerNumeroFormateado_UsaElSeparadorDeLaCultura()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // Spaces and tabs are dropped, and the separator becomes the culture's: '.' for
                // invariant, ',' for es-CR.
                Assert.Equal("1234.5", Utilidades.ObtenerNumeroFormateado(" 1 234,5\t"));
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CR");
                Assert.Equal("1234,5", Utilidades.ObtenerNumeroFormateado("1234.5"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void ObtenerLetrasNumeroAleatorias_LetrasYDigitos()
        {
            var texto = Utilidades.ObtenerLetrasNumeroAleatorias(40);
            Assert.Equal(40, texto.Length);
            Assert.True(texto.All(char.IsLetterOrDigit));
            // Two calls give different strings; a length of 0 gives "".
            Assert.NotEqual(texto, Utilidades.ObtenerLetrasNumeroAleatorias(40));
            Assert.Equal("", Utilidades.ObtenerLetrasNumeroAleatorias(0));
        }

        [Fact]
        public void IsValidEmail_SoloDireccionesSimples()
        {
            Assert.True(Utilidades.IsValidEmail("ventas@tienda.cr"));
            // A trailing dot or a display-name form is rejected, and so is null.
            Assert.False(Utilidades.IsValidEmail("ventas@tienda.cr."));
            Assert.False(Utilidades.IsValidEmail("Ventas <ventas@tienda.cr>"));
            Assert.False(Utilidades.IsValidEmail("no es correo"));
            Assert.False(Utilidades.IsValidEmail(null));
        }

        [Fact]
        public void Fechas_FormatoConMilisegundosEnAmbosSentidos()
        {
            // 1234 ticks are 0.1234 ms, below the milliseconds field. Both ToStringFecha and
            // Normalize drop them.
            var fecha = new DateTime(2024, 1, 2, 3, 4, 5, 678).AddTicks(1234);
            Assert.Equal("2024-01-02T03:04:05.678", Utilidades.ToStringFecha(fecha));
            Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5, 678), Utilidades.Parse("2024-01-02T03:04:05.678"));
            Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5, 678), Utilidades.Normalize(fecha));
            // A UTC value gets a trailing Z.
            Assert.Equal("2024-01-02T03:04:05.678Z", Utilidades.ToStringFecha(new DateTime(2024, 1, 2, 3, 4, 5, 678, DateTimeKind.Utc)));
            // A space in place of 'T' makes Parse throw.
            Assert.Throws<FormatException>(() => Utilidades.Parse("2024-01-02 03:04:05"));
        }
    }
}
