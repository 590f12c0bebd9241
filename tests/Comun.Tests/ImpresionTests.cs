/*
 * Prints a text template through Utilidades.ImprimirDocumento to a PDF queue, then reads the new
 * PDF back with pdftotext. Segments of the template are separated by ';', and fields within a
 * segment by '|'.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Comun.Tests
{
    public class ImpresionTests
    {
        // The setup's cups-pdf queue "PDF", the default printer, writes each job here as a PDF.
        const string CarpetaPdf = "/var/spool/cups-pdf/salida";

        static string Plantilla()
        {
            var imagen = new Bitmap(8, 8);
            using (var g = Graphics.FromImage(imagen)) g.Clear(Color.Blue);
            var png = new MemoryStream();
            imagen.Save(png, ImageFormat.Png);
            return "DejaVu Sans|Black|10|2|10|10|600|80-80;\n" +
                "SODA LA ESQUINA, COSTADO NORTE DEL PARQUE CENTRAL|14|B|C;\n" +
                "Producto@TabCant@TabTotal|10|N|L;\n" +
                "@Separador;@Linea;\n" +
                "@Imagen" + Convert.ToBase64String(png.ToArray()) + ";\n" +
                "Gracias por su compra|10|N|L|60";
        }

        static string ImprimirYLeer(string impresora)
        {
            Directory.CreateDirectory(CarpetaPdf);
            // Files that already exist are remembered, so only the PDF from this job is read.
            var antes = Directory.GetFiles(CarpetaPdf);
            Utilidades.ImprimirDocumento(Plantilla(), impresora);
            var limite = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < limite)
            {
                foreach (var pdf in Directory.GetFiles(CarpetaPdf, "*.pdf").Except(antes))
                {
                    var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                    var texto = pdftotext.StandardOutput.ReadToEnd();
                    pdftotext.WaitForExit();
                    // A file being written may not parse yet or may be cut short. Only a clean run
                    // that contains the template's last line counts.
                    if (pdftotext.ExitCode == 0 && texto.Contains("Gracias por su compra")) return texto;
                }
                // Polls every half second, for at most 30 seconds.
                Thread.Sleep(500);
            }
            throw new TimeoutException("No new PDF with the whole template in " + CarpetaPdf);
        }

        [Fact]
        public void ImprimirDocumento_PlantillaEnLaColaPorNombre()
        {
            var texto = ImprimirYLeer("PDF");
            Assert.Contains("SODA LA ESQUINA", texto);
            // The heading fits one row in the header's font but wraps in its own larger one.
            Assert.Contains("CENTRAL", texto);
            Assert.Contains("Producto", texto);
            Assert.Contains("Total", texto);
        }

        [Fact]
        public void ImprimirDocumento_SinNombreUsaLaImpresoraPredeterminada()
        {
            // An empty name falls to the default printer, which is the "PDF" queue.
            Assert.Contains("SODA LA ESQUINA", ImprimirYLeer(""));
        }

        [Fact]
        public void ImprimirDocumento_EncabezadoIncompletoFalla()
        {
            // A header with three fields instead of the full set makes ImprimirDocumento throw
            // IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => Utilidades.ImprimirDocumento("DejaVu Sans|Black|10;Texto|10|N|L", "PDF"));
        }
    }
}
