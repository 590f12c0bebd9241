/*
 * Checks the file-based helpers in Utilidades against real files at the RutaArchivos paths. Each
 * test writes or deletes the file it needs, then reads the result back. The tests cover the error
 * log, the connection strings, the cloud-client lookup, the instance key, the process count and
 * image resizing. Static VariableEstatica values are reset in finally blocks so that one test's
 * override cannot leak into another.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Xunit;
using static Comun.CamposCodificados;

namespace Comun.Tests
{
    public class ArchivosTests
    {
        [Fact]
        public void GuardarEnBitacora_AgregaEntradasYNuncaFalla()
        {
            // Starts from an empty log. File.Delete does not throw when the file is absent.
            File.Delete(RutaArchivos.Bitacora);
            Utilidades.GuardarEnBitacora("Facturar", new InvalidOperationException("primer error"));
            Utilidades.GuardarEnBitacora("Imprimir", new Exception("segundo error"));
            var bitacora = File.ReadAllText(RutaArchivos.Bitacora);
            Assert.Contains("---------------Evento Facturar ----------------", bitacora);
            Assert.Contains("Error: primer error", bitacora);
            // The second entry must come after the first, so each call appends rather than
            // overwrites.
            Assert.True(bitacora.IndexOf("Error: primer error") < bitacora.IndexOf("Error: segundo error"));

            File.Delete(RutaArchivos.Bitacora);
            // A directory at the log's path makes the file write fail. The call below must still
            // return without throwing, and finally removes the directory so later tests can log
            // again.
            Directory.CreateDirectory(RutaArchivos.Bitacora);
            try
            {
                Utilidades.GuardarEnBitacora("Facturar", new Exception("sin bitacora"));
            }
            finally
            {
                Directory.Delete(RutaArchivos.Bitacora);
            }
        }

        [Fact]
        public void ObtenerStringConexion_PrimeraLineaOLaVariableEstatica()
        {
            // Only the first line of the file is returned; "otra linea" is ignored.
            File.WriteAllLines(RutaArchivos.ArchivoConexion, new[] { "Data Source=local;Initial Catalog=POS", "otra linea" });
            Assert.Equal("Data Source=local;Initial Catalog=POS", Utilidades.ObtenerStringConexion());
            Assert.Equal("Data Source=local;Initial Catalog=POS", Utilidades.ObtenerStringArchivo(RutaArchivos.ArchivoConexion));
            try
            {
                // A non-null static value wins over the file. It is set back to null because the
                // static state outlives this test.
                VariableEstatica.StringConexion = "Data Source=nube";
                Assert.Equal("Data Source=nube", Utilidades.ObtenerStringConexion());
            }
            finally
            {
                VariableEstatica.StringConexion = null;
            }
            File.Delete(RutaArchivos.ArchivoConexion);
            // With no file, both reads give "" instead of throwing.
            Assert.Equal("", Utilidades.ObtenerStringConexion());
            Assert.Equal("", Utilidades.ObtenerStringArchivo(RutaArchivos.ArchivoConexion));
        }

        [Fact]
        public void ObtenerStringConexionNube_SoloParaClientesConocidos()
        {
            // The surrounding spaces and newline are trimmed before the name is matched.
            File.WriteAllText(RutaArchivos.UsuarioNube, "  ClienteNubeC_PLACEHOLDER \n");
            Assert.Contains("Initial Catalog=DB_ClienteC;", Utilidades.ObtenerStringConexionNube());
            File.WriteAllText(RutaArchivos.UsuarioNube, "OtroCliente");
            Assert.Equal("", Utilidades.ObtenerStringConexionNube());
            File.Delete(RutaArchivos.UsuarioNube);
            Assert.Equal("", Utilidades.ObtenerStringConexionNube());

            Assert.Contains("Initial Catalog=DB_CE;", Utilidades.ObtenerStringConexionCEMobile());
            Assert.Equal("CONTRASENNA_CORREO", Utilidades.ObtenerContrasennaCorreo());
            Assert.Equal("IDENTIFICACION_PROVEEDOR", Utilidades.ObtenerIdentificacionProveedorSistemas());
            Assert.Equal(CamposCodificados.ComprobanteElectronicoVersion.V4_4, Utilidades.VersionComprobantesElectronicos());
        }

        [Fact]
        public void ValidarInstancias_RechazaSinArchivoOConOtraLlave()
        {
            File.Delete(RutaArchivos.Instancias);
            Assert.False(Utilidades.ValidarInstancias());
            // Any content other than the expected key fails, just as a missing file does.
            File.WriteAllText(RutaArchivos.Instancias, "otra-llave");
            Assert.False(Utilidades.ValidarInstancias());
            File.Delete(RutaArchivos.Instancias);
        }

        [Fact]
        public void BuscarProcesosEnEjecucion_CuentaPorNombre()
        {
            // The test's own process is running, so its name counts at least once.
            Assert.True(Utilidades.BuscarProcesosEnEjecucion(Process.GetCurrentProcess().ProcessName) >= 1);
            Assert.Equal(0, Utilidades.BuscarProcesosEnEjecucion("proceso-que-no-existe"));
        }

        [Fact]
        public void ResizeImagen_EstiraALaMedidaPedida()
        {
            var original = new Bitmap(10, 20);
            using (var g = Graphics.FromImage(original)) g.Clear(Color.Red);
            // The image is stretched from 10×20 to 40×5 with no aspect kept. Because the source is
            // solid red, the pixel at (20, 2) is red too.
            var nueva = Utilidades.ResizeImagen(original, 40, 5);
            Assert.Equal(new Size(40, 5), nueva.Size);
            Assert.Equal(Color.Red.ToArgb(), nueva.GetPixel(20, 2).ToArgb());
        }
    }
}
