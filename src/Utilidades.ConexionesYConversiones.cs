/*
 * Gathers unrelated static helpers that other code calls one at a time. They cover property checks
 * on dynamic objects, blocking HTTP lookups for an exchange rate, the current time and a
 * membership status, XML deserialization and well-formedness checks, numeric and date text
 * conversions, two reversible text encodings, GZip compression with a length prefix, and choosing
 * connection strings from files, static settings or fixed values. The methods share no state among
 * themselves, apart from the settings they read from VariableEstatica and CamposCodificados. Many
 * of them catch every exception and return null, false, an empty string or their own input
 * instead, so callers must test the result.
 */
using System;
using System.Dynamic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Net;
using System.Globalization;
using System.IO.Compression;
using Newtonsoft.Json;
using Comun.Entidades.Clases;

namespace Comun
{
    public static partial class Utilidades
    {
        /// <summary>
        /// For an ExpandoObject, members live in a string-keyed dictionary that reflection cannot
        /// see, so the key lookup is used. Any other object goes through a public property lookup
        /// by exact, case-sensitive name, and fields are not found that way.
        /// </summary>
        public static bool ExistePropiedad(dynamic settings, string name)
        {
            if (settings is ExpandoObject)
                return ((IDictionary<string, object>)settings).ContainsKey(name);

            return settings.GetType().GetProperty(name) != null;
        }

        /// <summary>
        /// Returns the compra value for the date, or null on a non-success status, a null body or
        /// any exception. Day and month go into the URL without zero padding, so day 5 of month 3
        /// becomes 5/3/ followed by the year.
        /// </summary>
        public static decimal? ObtenerTipoCambio(DateTime fecha)
        {
            decimal? retorno = null;

            try
            {
                using HttpClient client = new HttpClient();
                // This setting is static, so it affects every later ServicePointManager-based
                // connection in the process, not only this request.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls |
                                                       System.Net.SecurityProtocolType.Tls11 |
                                                       System.Net.SecurityProtocolType.Tls12;
                var response = client.GetAsync("https://tipodecambio.paginasweb.cr/api/" + fecha.Day.ToString() + "/" + fecha.Month.ToString() + "/" + fecha.Year.ToString());
                // Reading Result blocks this thread until the request finishes. A failed request
                // surfaces here as an exception and ends in the catch, which returns null.
                if (response.Result.IsSuccessStatusCode)
                {
                    var serializedResponse = response.Result.Content.ReadAsStringAsync().Result;
                    RootTipoCambio rootTipoCambio = JsonConvert.DeserializeObject<RootTipoCambio>(serializedResponse);
                    if (rootTipoCambio != null)
                    {
                        // A compra value that Convert.ToDecimal cannot convert throws and also
                        // ends in the catch with null.
                        return Convert.ToDecimal(rootTipoCambio.compra);
                    }
                }

            }
            catch (Exception)
            {
                return retorno;
            }

            return retorno;
        }

        /// <summary>
        /// Tries the types in list order and returns the first object that deserializes. It returns
        /// null when every type fails or the list is empty. Every attempt reads from the same
        /// XmlReader, and nothing here repositions it between attempts.
        /// </summary>
        public static object ConvertirXmlAObjeto(List<Type> listaTipos, XmlReader archivoXml)
        {
            object comprobante = null;
            foreach (Type tipo in listaTipos)
            {
                try
                {
                    XmlSerializer serializador = new XmlSerializer(tipo);
                    comprobante = serializador.Deserialize(archivoXml);
                    // Stopping at the first success means list order decides the result when
                    // several types could read the same XML.
                    break;
                }
                catch (Exception)
                {
                    comprobante = null;
                }
            }
            return comprobante;
        }

        /// <summary>
        /// Removes all whitespace, then turns both '.' and ',' into the current culture's decimal
        /// separator. Under a ',' culture, " 12.5" becomes "12,5". Under a '.' culture, "1,234.5"
        /// becomes "1.234.5", because group separators are converted too.
        /// </summary>
        public static string ObtenerNumeroFormateado(string valor)
        {
            valor = valor.Replace(" ", "");
            valor = Regex.Replace(valor, @"\s", "");

            // Convert.ToChar on a string needs exactly one character, so a culture with a longer
            // separator throws here, and nothing in this method catches it.
            if (Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) == ',')
            {
                valor = valor.Replace('.', ',');
            }
            else
            {
                valor = valor.Replace(',', '.');
            }

            return valor;
        }

        /// <summary>
        /// Checks only that the text is well-formed XML, not that it matches any schema. A parse
        /// error, such as an empty string with no root element, returns false.
        /// </summary>
        public static bool ValidateXml(string xmlContent)
        {
            try
            {
                XmlDocument docXml = new XmlDocument();
                // With a null resolver, external DTDs and entities are not fetched from files or
                // the network while loading.
                docXml.XmlResolver = null;
                docXml.LoadXml(xmlContent);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// The name is given without extension, for example "notepad" and not "notepad.exe". A
        /// result of zero means no matching process runs on this machine.
        /// </summary>
        public static int BuscarProcesosEnEjecucion(string nombreProceso)
        {
            Process[] proceso = Process.GetProcessesByName(nombreProceso);
            return proceso.Length;
        }

        public static bool IsValidEmail(string email)
        {
            try
            {
                var correoEnviar = email.Trim();
                if (correoEnviar.EndsWith("."))
                {
                    return false;
                }
                try
                {
                    var addr = new System.Net.Mail.MailAddress(email);
                    return addr.Address == correoEnviar;
                }
                catch
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only the exact form that ToStringFecha writes: three millisecond digits and a K
        /// part that is "Z", an offset, or nothing. Any other text throws FormatException to the
        /// caller. Both methods use the current culture, so the culture-dependent ':' time
        /// separator agrees between them.
        /// </summary>
        public static DateTime Parse(string timestamp)
        {
            return DateTime.ParseExact(timestamp, "yyyy-MM-dd'T'HH:mm:ss.fffK", CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// Performs the same ExpandoObject-or-reflection check as ExistePropiedad.
        /// </summary>
        public static bool IsPropertyExist(dynamic settings, string name)
        {
            if (settings is ExpandoObject)
                return ((IDictionary<string, object>)settings).ContainsKey(name);

            return settings.GetType().GetProperty(name) != null;
        }
        public static string ToStringFecha(DateTime timestamp)
        {
            return timestamp.ToString("yyyy-MM-dd'T'HH:mm:ss.fffK");
        }
        /// <summary>
        /// The round trip through text keeps only whole milliseconds, so 12:00:00.1234567 comes
        /// back as 12:00:00.123. No DateTimeStyles are passed, so a Utc or offset value is parsed
        /// back as local time.
        /// </summary>
        public static DateTime Normalize(DateTime dateTime) => Parse(ToStringFecha(dateTime));

        /// <summary>
        /// Returns true only when opening the fixed endpoint completes without throwing. DNS
        /// failure, timeout or an error status gives false. The stream is disposed without being
        /// read.
        /// </summary>
        public static bool HayConeccionInternet()
        {
            bool result = false;
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead("http://clients3.google.com/generate_204"))
                {
                    result = true;
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }

        #region Encriptar/Desencriptar
        /// <summary>
        /// Only a reversible encoding. The UTF-16 little-endian bytes go to Base64, so "A" becomes
        /// bytes 41 00 and then "QQA=".
        /// </summary>
        public static string Encriptar(this string _cadenaAencriptar)
        {
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(_cadenaAencriptar));
        }

        /// <summary>
        /// Expects Base64 of UTF-16 bytes as Encriptar makes them. Invalid Base64 throws
        /// FormatException to the caller, and Base64 of other encodings decodes to unrelated
        /// characters.
        /// </summary>
        public static string DesEncriptar(this string _cadenaAdesencriptar)
        {
            byte[] bytes = Convert.FromBase64String(_cadenaAdesencriptar);
            return Encoding.Unicode.GetString(bytes);
        }


        #endregion

        /// <summary>
        /// Encrypts the UTF-8 bytes with Triple DES and returns Base64. The key is the 16-byte MD5
        /// hash of the fixed key text. With 8-byte blocks and PKCS7 padding, "abc" is padded to 8
        /// bytes, which gives 12 Base64 characters. Any exception, including a null input, returns
        /// the input unchanged, so a failure is not visible in the result.
        /// </summary>
        public static string EncriptarPorKEY(string texto)
        {
            try
            {
                string key = "ENCRYPTION_KEY_PLACEHOLDER";

                byte[] results;

                UTF8Encoding utf8 = new UTF8Encoding();
                byte[] TDESKey;
                byte[] DataToEncrypt = utf8.GetBytes(texto);

                TripleDESCryptoServiceProvider objTDESedCryptoService = new TripleDESCryptoServiceProvider();

                MD5CryptoServiceProvider objMD5CryptoService = new MD5CryptoServiceProvider();
                // DesencriptarPorKEY derives its key the same way, so the key text must stay
                // identical in both methods or decryption stops matching.
                TDESKey = objMD5CryptoService.ComputeHash(utf8.GetBytes(key));

                objMD5CryptoService.Clear();

                objTDESedCryptoService.Key = TDESKey;
                // ECB takes no IV, so the same text always produces the same Base64 and no IV has
                // to be stored with it.
                objTDESedCryptoService.Mode = CipherMode.ECB;
                objTDESedCryptoService.Padding = PaddingMode.PKCS7;

                var encrypt = objTDESedCryptoService.CreateEncryptor();
                results = encrypt.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);

                objTDESedCryptoService.Clear();

                texto = Convert.ToBase64String(results, 0, results.Length);
            }
            catch (Exception)
            {
            }

            return texto;
        }

        /// <summary>
        /// Reverses EncriptarPorKEY with the same derived key, mode and padding. Invalid Base64 or
        /// a padding error throws inside, and the input is then returned as is, so a failed
        /// decryption looks like an unchanged string.
        /// </summary>
        public static string DesencriptarPorKEY(string textoEncriptado)
        {
            try
            {
                string key = "ENCRYPTION_KEY_PLACEHOLDER";

                Byte[] results;

                UTF8Encoding utf8 = new UTF8Encoding();
                byte[] DataToDecrypt = Convert.FromBase64String(textoEncriptado);


                TripleDESCryptoServiceProvider objTDESedCryptoService = new TripleDESCryptoServiceProvider();

                MD5CryptoServiceProvider objMD5CryptoService = new MD5CryptoServiceProvider();
                byte[] TDESKey = objMD5CryptoService.ComputeHash(utf8.GetBytes(key));

                objMD5CryptoService.Clear();

                objTDESedCryptoService.Key = TDESKey;
                objTDESedCryptoService.Mode = CipherMode.ECB;
                objTDESedCryptoService.Padding = PaddingMode.PKCS7;

                var decrypt = objTDESedCryptoService.CreateDecryptor();
                results = decrypt.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);

                objTDESedCryptoService.Clear();
                textoEncriptado = utf8.GetString(results);
            }
            catch (Exception)
            {
            }
            return textoEncriptado;
        }
        /// <summary>
        /// Starts from the first line of the connection file when it exists, but a non-empty
        /// VariableEstatica.StringConexion overrides it. An empty file makes ReadLine give null,
        /// and that null is returned when no static value is set. Errors give whatever was read so
        /// far.
        /// </summary>
        public static string ObtenerStringConexion()
        {
            string stringConexion = "";
            try
            {
                string direccion = CamposCodificados.RutaArchivos.ArchivoConexion;
                if (File.Exists(direccion))
                {
                    using (StreamReader reader = File.OpenText(direccion))
                    {
                        stringConexion = reader.ReadLine();
                    }
                }

                var conexionTemp = VariableEstatica.StringConexion;
                if (!string.IsNullOrEmpty(conexionTemp))
                {
                    stringConexion = conexionTemp;
                }
            }
            catch (Exception) { }
            return stringConexion;
        }

        /// <summary>
        /// Returns only the first line of the file. A missing file gives "" and an empty file gives
        /// null. I/O errors are not caught here and reach the caller.
        /// </summary>
        public static string ObtenerStringArchivo(string archivo)
        {
            string stringConfiguracion = "";
            if (File.Exists(archivo))
            {
                using (StreamReader reader = File.OpenText(archivo))
                {
                    stringConfiguracion = reader.ReadLine();
                }
            }
            return stringConfiguracion;
        }

        /// <summary>
        /// True only when the file exists and its first line equals the expected key exactly,
        /// without trimming. A missing file, a different or empty line, or a read error gives
        /// false.
        /// </summary>
        public static bool ValidarInstancias()
        {
            try
            {
                string direccion = @"C:\MIRILIX_System\Instancias.txt";
                if (File.Exists(direccion))
                {
                    using (StreamReader reader = File.OpenText(direccion))
                    {
                        var key = reader.ReadLine();
                        if ("INSTANCIAS_KEY_PLACEHOLDER" == key)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Selects a fixed connection string by the trimmed first line of the cloud-user file. The
        /// null check covers an empty file, for which ObtenerStringArchivo returns null. Matching
        /// is exact and case-sensitive, and any other value returns "".
        /// </summary>
        public static string ObtenerStringConexionNube()
        {
            string Cliente = ObtenerStringArchivo(CamposCodificados.RutaArchivos.UsuarioNube);

            Cliente = Cliente == null ? "" : Cliente;

            Cliente = Cliente.Trim();

            if (Cliente == "ClienteNubeA_PLACEHOLDER")
            {
                return "Data Source=sql-a.db.example;Encrypt=True;TrustServerCertificate=True;Initial Catalog=DB_ClienteA;Persist Security Info=True;User ID=usuario_cliente_a;Password=PASSWORD_PLACEHOLDER;";
            }
            else if (Cliente == "ClienteNubeB_PLACEHOLDER")
            {
                return "Data Source=sql-b.db.example;Encrypt=True;TrustServerCertificate=True;Initial Catalog=DB_ClienteB;Persist Security Info=True;User ID=usuario_cliente_b;Password=PASSWORD_PLACEHOLDER;";
            }
            else if (Cliente == "ClienteNubeC_PLACEHOLDER")
            {
                return "Data Source=sql-c.db.example;Encrypt=True;TrustServerCertificate=True;Initial Catalog=DB_ClienteC;Persist Security Info=True;User ID=usuario_cliente_c;Password=PASSWORD_PLACEHOLDER;";
            }
            else if (Cliente == "ClienteNubeD_PLACEHOLDER")
            {
                return "Data Source=sql-d.db.example;Encrypt=True;TrustServerCertificate=True;Initial Catalog=DB_ClienteD;User Id=usuario_cliente_d;Password=PASSWORD_PLACEHOLDER;";
            }
            else if (Cliente == "ClienteNubeE_PLACEHOLDER")
            {
                return "Data Source=sql-e.db.example;Initial Catalog=DB_ClienteE;User Id=usuario_cliente_e;Password=PASSWORD_PLACEHOLDER;";
            }

            return "";

        }

        public static string ObtenerStringConexionCEMobile()
        {
            return "Data Source=sql-ce.db.example;Persist Security Info=True;Initial Catalog=DB_CE;User Id=usuario_ce;Password=PASSWORD_PLACEHOLDER;";
        }
        /// <summary>
        /// Calls AbreCajon and then ImprimirTicket with the printer name on one new CrearTicket58.
        /// Any exception from either call is swallowed, so the caller gets no sign of failure.
        /// </summary>
        public static void AbrirCajon(string nombreImpresora)
        {
            try
            {
                CrearTicket58 ticket = new CrearTicket58();
                ticket.AbreCajon();
                ticket.ImprimirTicket(nombreImpresora);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Drops digits beyond decimalPlaces toward zero instead of rounding. For 12.3456 with 2,
        /// the parts are 12 and 0.3456, the shift is 100, Truncate(34.56) is 34, and 12 + 0.34
        /// gives 12.34. For -12.3456 the result is -12.34. Only the fraction is multiplied, which
        /// keeps large values in range. A decimalPlaces of 29 or more overflows the decimal cast.
        /// </summary>
        public static decimal TruncateDecimal(this decimal value, int decimalPlaces)
        {
            decimal integralValue = Math.Truncate(value);
            decimal fractionalValue = value - integralValue;
            decimal shiftedValue = (decimal)Math.Pow(10, decimalPlaces);
            decimal shiftedAndTruncatedValue = Math.Truncate(fractionalValue * shiftedValue) / shiftedValue;
            decimal result = integralValue + shiftedAndTruncatedValue;
            return result;
        }

        /// <summary>
        /// Deserializes the XML text into an instance of objectType and returns null on any
        /// failure, including XML whose root does not match the type. The finally block closes both
        /// readers whether or not deserialization succeeded.
        /// </summary>
        public static dynamic ObjectToXML(string xml, Type objectType)
        {
            StringReader strReader = null;
            XmlTextReader xmlReader = null;
            object obj = null;
            try
            {
                strReader = new StringReader(xml);
                XmlSerializer serializer = new XmlSerializer(objectType);
                xmlReader = new XmlTextReader(strReader);
                xmlReader.XmlResolver = null;
                obj = serializer.Deserialize(xmlReader);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }

                if (strReader != null)
                {
                    strReader.Close();
                }
            }
            return obj;
        }

        /// <summary>
        /// Downloads over FTP in binary passive mode and returns the content decoded as UTF-8, or
        /// "" on any failure. The fixed host path is used only when ServidorFtp is null, because ??
        /// does not replace an empty string. The host and file are joined directly, so exactly one
        /// of them must supply the separating "/".
        /// </summary>
        public static string DescargarArchivoServerNoUsar(string file)
        {
            string ip = VariableEstatica.ServidorFtp ?? "203.0.113.10/compact/Usuarios/";
            string user = "FTP_USER_PLACEHOLDER";
            string pass = "FTP_PASSWORD_PLACEHOLDER";

            string downloadedFile = "";

            try
            {

                // A malformed address makes the Uri constructor throw UriFormatException, which
                // the general catch turns into "".
                Uri serverUri = new Uri("ftp://" + ip + file);
                // The serverUri parameter should start with the ftp:// scheme.
                if (serverUri.Scheme != Uri.UriSchemeFtp)
                {
                    return "";
                }

                FtpWebRequest reqFTP;
                // Create FtpWebRequest object 
                reqFTP = (FtpWebRequest)FtpWebRequest.Create(serverUri);

                // Provide the WebPermission Credintials
                reqFTP.Credentials = new NetworkCredential(user, pass);

                // By default KeepAlive is true, where the control connection is not closed
                // after a command is executed.
                reqFTP.KeepAlive = false;

                // Specify the command to be executed.
                reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;

                // Specify the data transfer type.
                reqFTP.UseBinary = true;

                reqFTP.UsePassive = true;

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();

                using (Stream ftpStream = response.GetResponseStream())
                {
                    downloadedFile = new StreamReader(ftpStream, Encoding.UTF8).ReadToEnd();
                }

                return downloadedFile;
            }
            catch (WebException)
            {
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Output layout is a 4-byte length of the uncompressed UTF-8 data in machine byte order,
        /// then the GZip data, all encoded as Base64. "hola" has 4 UTF-8 bytes, so the prefix is 04
        /// 00 00 00 on little-endian machines. DecompressString sizes its buffer from this prefix.
        /// </summary>
        public static string CompressString(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            var memoryStream = new MemoryStream();
            // Disposing the GZip stream writes its last block and footer, so the copy to
            // compressedData must come after this block. leaveOpen keeps memoryStream usable after
            // that.
            using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Compress, true))
            {
                gZipStream.Write(buffer, 0, buffer.Length);
            }

            memoryStream.Position = 0;

            var compressedData = new byte[memoryStream.Length];
            memoryStream.Read(compressedData, 0, compressedData.Length);

            var gZipBuffer = new byte[compressedData.Length + 4];
            Buffer.BlockCopy(compressedData, 0, gZipBuffer, 4, compressedData.Length);
            Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gZipBuffer, 0, 4);
            return Convert.ToBase64String(gZipBuffer);
        }

        /// <summary>
        /// Expects exactly the CompressString layout. Non-Base64 text or fewer than 4 bytes throws
        /// to the caller.
        /// </summary>
        public static string DecompressString(string compressedText)
        {
            byte[] gZipBuffer = Convert.FromBase64String(compressedText);
            using (var memoryStream = new MemoryStream())
            {
                int dataLength = BitConverter.ToInt32(gZipBuffer, 0);
                memoryStream.Write(gZipBuffer, 4, gZipBuffer.Length - 4);

                var buffer = new byte[dataLength];

                memoryStream.Position = 0;
                using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                {
                    int leidos = 0;
                    // A single Read may return fewer bytes than asked, so reading repeats until
                    // the buffer is full. If the data ends early, the loop stops and the remaining
                    // zero bytes decode as '\0' characters.
                    while (leidos < buffer.Length)
                    {
                        int cantidad = gZipStream.Read(buffer, leidos, buffer.Length - leidos);
                        if (cantidad == 0)
                        {
                            break;
                        }
                        leidos += cantidad;
                    }
                }

                return Encoding.UTF8.GetString(buffer);
            }
        }

        /// <summary>
        /// Returns the datetime field from the time service for a fixed zone, or null on a
        /// non-success status or any exception. Because no style is passed, a string with an offset
        /// is converted to this machine's local time.
        /// </summary>
        public static DateTime? ObtenerFechaNube()
        {
            DateTime? fecha = null;

            try
            {
                using HttpClient client = new HttpClient();
                var response = client.GetAsync("http://worldtimeapi.org/api/timezone/America/Costa_Rica");
                if (response.Result.IsSuccessStatusCode)
                {
                    var serializedResponse = response.Result.Content.ReadAsStringAsync().Result;
                    Hora hora = JsonConvert.DeserializeObject<Hora>(serializedResponse);
                    fecha = DateTime.Parse(hora.datetime, new CultureInfo("en-US", true));
                }

            }
            catch (Exception)
            {
                return fecha;
            }

            return fecha;
        }

        /// <summary>
        /// Sends both values as query parameters with an ApiKey header and returns the raw response
        /// body. A non-success status or any exception gives null. The values are placed in the URL
        /// without encoding.
        /// </summary>
        public static string ObtenerEstadoMenbresiaCliente(string identificacion, string numeroLocal)
        {
            string retornar = null;
            try
            {
                HttpClient client = new HttpClient()
                {
                    DefaultRequestHeaders =
                     {
                       {"ApiKey", "API_KEY_PLACEHOLDER"
                    }
                    }

                };

                System.Threading.Tasks.Task<HttpResponseMessage> response = client.GetAsync($"http://membresias.example/api/sistema/externo/Cliente/ObtenerEstado?identificacion={identificacion}&numero={numeroLocal}");
                
                if (response.Result.IsSuccessStatusCode)
                {
                    retornar = response.Result.Content.ReadAsStringAsync().Result;
                }

            }
            catch (Exception e)
            {
                return null;
            }

            return retornar;
        }

        /// <summary>
        /// Left-pads with zeros to six characters, and codes of six or more characters come back
        /// unchanged. "4521" loops at lengths 4 and 5 and gives "004521". A null code throws at
        /// Length.
        /// </summary>
        public static string LlenarCodigoActividad(string codigoActividad)
        {
            if (codigoActividad.Length >= 6)
            {
                return codigoActividad;
            }

            for (int i = codigoActividad.Length; i < 6; i++)
            {
                codigoActividad = "0" + codigoActividad;
            }

            return codigoActividad;
        }

        /// <summary>
        /// Each call builds a new client and handler, and the caller owns the result and must
        /// dispose it. The headers go into DefaultRequestHeaders, so every request from this client
        /// sends them.
        /// </summary>
        public static HttpClient ObtenerHttpClient()
        {
            // The handler undoes the gzip and deflate that the Accept-Encoding header asks for.
            HttpClient httpClient = new HttpClient(new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate })
            {
                DefaultRequestHeaders =
                                        {
                                            { "Accept", "*/*" },
                                            { "cache-control", "no-cache" },
                                            { "Accept-Encoding", "gzip, deflate" },
                                            { "Connection", "keep-alive" },

                                            { "User-Agent", "Mozilla/5.0 (Windows NT 6.2; WOW64; rv:19.0) Gecko/20100101 Firefox/19.0"},

                                            { "Accept-Charset", "ISO-8859-1"},
                                        }

            };

            return httpClient;
        }
    }
}
