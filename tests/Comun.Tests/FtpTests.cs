/*
 * Reads a file through Utilidades.DescargarArchivoServerNoUsar from the FTP server whose port the
 * setup writes out, and compares the result with the file on disk.
 */
using System.IO;
using Xunit;

namespace Comun.Tests
{
    public class FtpTests
    {
        // The setup's FTP server: its port, and the folder it serves as compact/Usuarios/.
        const string Estado = "/tmp/comun-stubs/ftp.port";
        const string Usuarios = "/var/lib/comun-stubs/ftp/compact/Usuarios/";

        [Fact]
        public void DescargarArchivoServerNoUsar_TextoDelServidorDeLaConfiguracion()
        {
            try
            {
                // The static server address is built from the stored port and the folder path. It
                // is reset in finally.
                VariableEstatica.ServidorFtp = "127.0.0.1:" + File.ReadAllText(Estado).Trim() + "/compact/Usuarios/";
                Assert.Equal(File.ReadAllText(Usuarios + "Usuarios.txt"), Utilidades.DescargarArchivoServerNoUsar("Usuarios.txt"));
                // A file that is not on the server gives "".
                Assert.Equal("", Utilidades.DescargarArchivoServerNoUsar("NoExiste.txt"));
            }
            finally
            {
                VariableEstatica.ServidorFtp = null;
            }
        }
    }
}
