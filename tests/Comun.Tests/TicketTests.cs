/*
 * Builds receipts with CrearTicket58 and checks the exact bytes of each document that lands in the
 * POS printer's folder. Every print must add exactly one new file. Also covers the drawer pulse,
 * an unknown printer, and right-hand text that is cut to fit.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Comun.Tests
{
    public class TicketTests
    {
        // The spooler's stand-in keeps each printer's documents in a folder of its name.
        static readonly string CarpetaPOS = Path.Combine(Environment.GetEnvironmentVariable("WINSPOOL_DIR") ?? "/var/spool/winspool", "POS");

        /// <summary>
        /// Dot-files are skipped, and names are sorted so two listings compare in order.
        /// </summary>
        static string[] Documentos() => Directory.GetFiles(CarpetaPOS).Where(f => !Path.GetFileName(f).StartsWith(".")).OrderBy(f => f).ToArray();

        static byte[] ImprimirYLeer(Action imprimir)
        {
            var antes = Documentos();
            imprimir();
            var nuevos = Documentos().Except(antes).ToArray();
            // One print call must give exactly one new document.
            Assert.Single(nuevos);
            return File.ReadAllBytes(nuevos[0]);
        }

        [Fact]
        public void ImprimirTicket_EnviaElReciboEnteroComoUnDocumento()
        {
            var ticket = new CrearTicket58();
            ticket.TextoCentro("SODA LA ESQUINA");
            ticket.TextoExtremos("FECHA", "14/12/2026");
            ticket.EncabezadoVenta();
            ticket.AgregaArticulo("CAFE NEGRO", 2, 1500, 3000);
            ticket.AgregarTotales("TOTAL", 3000m, false);
            ticket.lineasGuio();
            ticket.CortaTicket();
            var texto = Encoding.UTF8.GetString(ImprimirYLeer(() => ticket.ImprimirTicket("POS")));
            var n = Environment.NewLine;
            // Every row is 31 characters wide. "FECHA" takes 5, then 16 spaces and 10 characters
            // follow. TOTAL takes 5, then 19 spaces and "3000.00" (7). The heading gets (31 − 15)
            // / 2 = 8 leading spaces.
            Assert.Equal("        SODA LA ESQUINA" + n + "FECHA" + new string(' ', 16) + "14/12/2026" + n + "PRODUCTO    |CANT|PRECIO| TOTAL" + n +
                "CAFE NEGRO      2   1500   3000" + n + "TOTAL" + new string(' ', 19) + 3000m.ToString("0.00") + n +
                new string('-', 31) + n + "\x1bm" + n, texto);

            // Bold is ESC E 1 before the text and ESC E 0 after it.
            ticket.AgregarNegrita();
            ticket.TextoIzquierda("SEGUNDO RECIBO");
            ticket.QuitarNegrita();
            // The second document holds only the new lines, so the first print emptied the
            // ticket's text.
            Assert.Equal("\u001bE\u0001SEGUNDO RECIBO" + n + "\u001bE\0" + n, Encoding.UTF8.GetString(ImprimirYLeer(() => ticket.ImprimirTicket("POS"))));
        }

        [Fact]
        public void AbrirCajon_EnviaElPulsoDelCajon()
        {
            var bytes = ImprimirYLeer(() => Utilidades.AbrirCajon("POS"));
            // Only the first four bytes, ESC 'p' and its two argument bytes, are checked.
            Assert.Equal(new byte[] { 0x1b, (byte)'p', 0, 0x0f }, bytes.Take(4).ToArray());
        }

        [Fact]
        public void SendStringToPrinter_ImpresoraSinCarpetaDiceFalso()
        {
            var antes = Documentos();
            Assert.False(RawPrinterHelper.SendStringToPrinter("IMPRESORA_INEXISTENTE", "texto"));
            // An unknown printer makes the send return false, creates no folder and adds no
            // document.
            Assert.False(Directory.Exists(Path.Combine(Path.GetDirectoryName(CarpetaPOS), "IMPRESORA_INEXISTENTE")));
            Assert.Equal(antes, Documentos());
        }

        [Fact]
        public void TextoExtremos_CortaElTextoDerechoA20()
        {
            var ticket = new CrearTicket58();
            ticket.TextoExtremos("CLIENTE", "CEDULA 1-0234-0567-89-ABC");
            // lineasGuio returns all the text gathered so far, with the dash row included.
            var lineas = ticket.lineasGuio().Split('\n');
            // The right-hand text is cut to its first 20 characters, so 7 + 4 spaces + 20 = 31.
            Assert.Equal("CLIENTE    CEDULA 1-0234-0567-8", lineas[0].TrimEnd('\r'));
            Assert.Equal(new string('-', 31), lineas[1].TrimEnd('\r'));
        }
    }
}
