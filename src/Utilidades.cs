/*
 * Holds shared helpers for receipts and printing. They map tax rate codes to percentages and back,
 * classify an item by the first digit of its code, spell decimal amounts in Spanish words, make
 * random alphanumeric strings, resize images, append errors to a log, look up activity codes in a
 * JSON file, and print a text-encoded document. NumeroALetras(decimal) passes its integer part to
 * a recursive private overload. ImprimirDocumento parses a semicolon-and-pipe format, draws it
 * page by page from a PrintPage handler, and builds fonts through obtenerFuente. The logging and
 * lookup methods swallow their own exceptions, while the printer rethrows.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.IO;

namespace Comun
{
    public static partial class Utilidades
    {
        /// <summary>
        /// Only the first character decides: a code starting with 5 through 9 is a service, and any
        /// other, including an empty string, stays a product. For example "83" gives Servicio and
        /// "47" gives Producto.
        /// </summary>
        public static string ObtenerTipoArticulo(string cabys) {
            string tipo = CamposCodificados.TipoItem.Producto;
            if (cabys.StartsWith("5") || cabys.StartsWith("6") || cabys.StartsWith("7") || cabys.StartsWith("8") || cabys.StartsWith("9")) {
                tipo = CamposCodificados.TipoItem.Servicio;
            }
            return tipo;
        }

        /// <summary>
        /// An unknown code, null included, falls through to 0. Several codes share a percentage:
        /// 01, 05, 10 and 11 give 0, and 04 and 06 give 4. So the mapping is not one-to-one, and
        /// ObtenerTarifaImpuesto cannot give back every code.
        /// </summary>
        public static decimal ObtenerImpuestoPorcentaje(string tarifaImpuesto) {
            decimal impuestoPorcentaje = 0;
            if (tarifaImpuesto == "01") {
                impuestoPorcentaje = 0;
            } else if (tarifaImpuesto == "02") {
                impuestoPorcentaje = 1;
            } else if (tarifaImpuesto == "03") {
                impuestoPorcentaje = 2;
            } else if (tarifaImpuesto == "04") {
                impuestoPorcentaje = 4;
            } else if (tarifaImpuesto == "05") {
                impuestoPorcentaje = 0;
            } else if (tarifaImpuesto == "06") {
                impuestoPorcentaje = 4;
            } else if (tarifaImpuesto == "07") {
                impuestoPorcentaje = 8;
            } else if (tarifaImpuesto == "08") {
                impuestoPorcentaje = 13;
            } else if (tarifaImpuesto == "09") {
                impuestoPorcentaje = 0.5m;
            } else if (tarifaImpuesto == "10") {
                impuestoPorcentaje = 0;
            } else if (tarifaImpuesto == "11") {
                impuestoPorcentaje = 0;
            }

            return impuestoPorcentaje;
        }

        /// <summary>
        /// Returns the first code listed for each percentage, so 0 gives "01" and 4 gives "04",
        /// never "05" or "06". A percentage not listed, such as 3, falls back to "01", the same as
        /// 0. Decimal equality ignores scale, so 13.00m matches 13.
        /// </summary>
        public static string ObtenerTarifaImpuesto(decimal impuestoPorcentaje) {
            string tarifaImpuesto = "01";

            if (impuestoPorcentaje == 0) {
                tarifaImpuesto = "01";
            } else if (impuestoPorcentaje == 1) {
                tarifaImpuesto = "02";
            } else if (impuestoPorcentaje == 2) {
                tarifaImpuesto = "03";
            } else if (impuestoPorcentaje == 4) {
                tarifaImpuesto = "04";
            } else if (impuestoPorcentaje == 8) {
                tarifaImpuesto = "07";
            } else if (impuestoPorcentaje == 13) {
                tarifaImpuesto = "08";
            } else if (impuestoPorcentaje == 0.5m) {
                tarifaImpuesto = "09";
            }

            return tarifaImpuesto;
        }

        public static string ObtenerContrasennaCorreo() {
            return "CONTRASENNA_CORREO";
        }

        public static string ObtenerIdentificacionProveedorSistemas()
        {
            return "IDENTIFICACION_PROVEEDOR";
        }

        public static string VersionComprobantesElectronicos()
        {
            return "V4_4";
        }

        /// <summary>
        /// Each of the tamanno characters is picked by a fresh 4-byte value from the cryptographic
        /// generator, taken modulo the 62 characters in allChar. For example, bytes reading as 100
        /// give 100 % 62 = 38, which is 'm'. A size of zero gives an empty string, and a negative
        /// size throws when the array is allocated.
        /// </summary>
        public static string ObtenerLetrasNumeroAleatorias(int tamanno)
        {
            string allChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            char[] stringChars = new char[tamanno];

            using (var random = RandomNumberGenerator.Create())
            {
                byte[] datos = new byte[4];
                for (int i = 0; i < stringChars.Length; i++)
                {
                    random.GetBytes(datos);
                    stringChars[i] = allChar[(int)(BitConverter.ToUInt32(datos, 0) % (uint)allChar.Length)];
                }
            }

            return new String(stringChars);
        }

        /// <summary>
        /// Spells the integer part, then appends the cents as digits over 100 with a currency word.
        /// Any currency other than USD is written as COLONES. For 1234.56 in USD the result is "MIL
        /// DOSCIENTOS TREINTA Y CUATRO DOLARES 56 /100".
        /// </summary>
        public static string NumeroALetras(this decimal numero,string moneda)
        {
            long numeroEntero = Convert.ToInt64(Math.Truncate(numero));
            int numeroDecimal = Convert.ToInt32(Math.Round((numero - numeroEntero) * 100, 2));
            var strDecimales = "";
            // The 0,0 format pads cents to two digits, so 0.05 prints as 05.
            if (moneda == CamposCodificados.Moneda.USD)
                strDecimales = string.Format(" DOLARES {0:0,0} /100", numeroDecimal);
            else
                strDecimales = string.Format(" COLONES {0:0,0} /100", numeroDecimal);
            return NumeroALetras(Convert.ToDouble(numeroEntero)) + strDecimales;
        }
        /// <summary>
        /// Spells a whole number in uppercase Spanish by testing ranges from small to large and
        /// recursing on the leading part and the remainder. For example, 1234 takes the below-2000
        /// branch, giving "MIL " plus 234. Then 234 is 200, spelled DOS plus CIENTOS, followed by
        /// 34, spelled TREINTA Y CUATRO.
        /// </summary>
        private static string NumeroALetras(double value)
        {
            value = Math.Truncate(value);
            string Num2Text = "";
            // The order of the tests matters, because each range check relies on the exact values
            // before it having matched already. For example, 20 must be tested before the below-30
            // branch. Values from 16 to 19 and from 21 to 29 join a prefix to the units, so 16 is
            // DIECI plus SEIS.
            if (value == 0) Num2Text = "CERO"; else if (value == 1) Num2Text = "UNO"; else if (value == 2) Num2Text = "DOS"; else if (value == 3) Num2Text = "TRES"; else if (value == 4) Num2Text = "CUATRO"; else if (value == 5) Num2Text = "CINCO"; else if (value == 6) Num2Text = "SEIS"; else if (value == 7) Num2Text = "SIETE"; else if (value == 8) Num2Text = "OCHO"; else if (value == 9) Num2Text = "NUEVE"; else if (value == 10) Num2Text = "DIEZ"; else if (value == 11) Num2Text = "ONCE"; else if (value == 12) Num2Text = "DOCE"; else if (value == 13) Num2Text = "TRECE"; else if (value == 14) Num2Text = "CATORCE"; else if (value == 15) Num2Text = "QUINCE"; else if (value < 20) Num2Text = "DIECI" + NumeroALetras(value - 10); else if (value == 20) Num2Text = "VEINTE"; else if (value < 30) Num2Text = "VEINTI" + NumeroALetras(value - 20); else if (value == 30) Num2Text = "TREINTA"; else if (value == 40) Num2Text = "CUARENTA"; else if (value == 50) Num2Text = "CINCUENTA"; else if (value == 60) Num2Text = "SESENTA"; else if (value == 70) Num2Text = "SETENTA"; else if (value == 80) Num2Text = "OCHENTA"; else if (value == 90) Num2Text = "NOVENTA"; else if (value < 100) Num2Text = NumeroALetras(Math.Truncate(value / 10) * 10) + " Y " + NumeroALetras(value % 10); else if (value == 100) Num2Text = "CIEN"; else if (value < 200) Num2Text = "CIENTO " + NumeroALetras(value - 100); else if ((value == 200) || (value == 300) || (value == 400) || (value == 600) || (value == 800)) Num2Text = NumeroALetras(Math.Truncate(value / 100)) + "CIENTOS"; else if (value == 500) Num2Text = "QUINIENTOS"; else if (value == 700) Num2Text = "SETECIENTOS"; else if (value == 900) Num2Text = "NOVECIENTOS"; else if (value < 1000) Num2Text = NumeroALetras(Math.Truncate(value / 100) * 100) + " " + NumeroALetras(value % 100); else if (value == 1000) Num2Text = "MIL"; else if (value < 2000) Num2Text = "MIL " + NumeroALetras(value % 1000); else if (value < 1000000)
            {
                // From 2000 up, the thousands count is spelled on its own and the remainder is
                // added only when it is nonzero. So 2500 gives DOS MIL QUINIENTOS, and 3000 stays
                // TRES MIL.
                Num2Text = NumeroALetras(Math.Truncate(value / 1000)) + " MIL";
                if ((value % 1000) > 0) Num2Text = Num2Text + " " + NumeroALetras(value % 1000);
            }

            else if (value == 1000000) Num2Text = "UN MILLON"; else if (value < 2000000) Num2Text = "UN MILLON " + NumeroALetras(value % 1000000); else if (value < 1000000000000)
            {
                // Millions follow the same pattern, with the remainder found by subtraction:
                // 2,000,005 gives DOS MILLONES CINCO. Exactly one million and values up to
                // 1,999,999 use the UN MILLON branches above.
                Num2Text = NumeroALetras(Math.Truncate(value / 1000000)) + " MILLONES";
                if ((value - Math.Truncate(value / 1000000) * 1000000) > 0) Num2Text = Num2Text + " " + NumeroALetras(value - Math.Truncate(value / 1000000) * 1000000);
            }

            else if (value == 1000000000000) Num2Text = "UN BILLON"; else if (value < 2000000000000) Num2Text = "UN BILLON " + NumeroALetras(value - Math.Truncate(value / 1000000000000) * 1000000000000); else
            {
                // From two times 10^12 up, the count of billions is spelled first, and that count
                // may itself contain millions. For example, 2,000,000,000,000 gives DOS BILLONES.
                Num2Text = NumeroALetras(Math.Truncate(value / 1000000000000)) + " BILLONES";
                if ((value - Math.Truncate(value / 1000000000000) * 1000000000000) > 0) Num2Text = Num2Text + " " + NumeroALetras(value - Math.Truncate(value / 1000000000000) * 1000000000000);
            }
            return Num2Text;
        }

        /// <summary>
        /// Stretches the whole source to exactly newWidth by newHeight without keeping the aspect
        /// ratio. The caller owns the new bitmap, and value is left open.
        /// </summary>
        public static Bitmap ResizeImagen(Bitmap value, int newWidth, int newHeight) {
            var bmpnew = new Bitmap(newWidth, newHeight);
            using (Graphics graphics = Graphics.FromImage(bmpnew))
            {
                graphics.DrawImage(value, 0, 0, newWidth, newHeight);
            }
            return bmpnew;
        }

        /// <summary>
        /// Opens the log file, appends one block and closes it on each call. Any failure, such as a
        /// locked file or a null ex, is caught and dropped, so logging never throws into the
        /// caller.
        /// </summary>
        public static void GuardarEnBitacora(string metodo, Exception ex) {
            try
            {
                using (StreamWriter writer = File.AppendText(CamposCodificados.RutaArchivos.Bitacora))
                {
                    writer.WriteLine("---------------Evento " + metodo + " ----------------");
                    writer.WriteLine("Fecha: " + DateTime.Now.ToString("dd/MMM/yyyy HH:mm:ss"));
                    writer.WriteLine("Error: " + ex.Message);
                    writer.WriteLine("StackTrace: " + ex.StackTrace);
                    writer.WriteLine("ToString: " + ex.ToString());
                    writer.WriteLine("----------------------------------------");
                    writer.Flush();
                    writer.Close();
                }
            }
            catch (Exception)
            {
                
            }
        }


        /// <summary>
        /// Reads and deserializes the whole file on every call, and takes the first entry whose
        /// CIIU_3 matches exactly. It returns null both when nothing matches and when the file
        /// cannot be read or parsed.
        /// </summary>
        public static string ObtenerActividad_CIIU_4(string Actividad_CIIU_3)
        {
            try
            {
                string json = File.ReadAllText(CamposCodificados.RutaArchivos.ActividadJson);
                var listaActividadJSON = JsonConvert.DeserializeObject<List<RootActividad>>(json);
                var actividad = listaActividadJSON.Where(x => x.CIIU_3 == Actividad_CIIU_3).FirstOrDefault();
                if (actividad == null) return null;
                return actividad.CIIU_4;
            }
            catch (Exception)
            {

            }
            return null;
        }


        public static void ImprimirDocumento(string documento,string nombreImpresora) {
            try
            {
                // Line breaks are stripped first, so only semicolons end an entry. @Tab becomes a
                // real tab for the tab stops set later.
                documento = documento.Replace("\n", "");
                documento = documento.Replace("\r", "");
                documento = documento.Replace("@Tab", "\t");
                var lineasDocumento = documento.Split(';');
                var configuracionDocumento = lineasDocumento[0].Split('|');
                var fuenteFamilia = configuracionDocumento[0];
                // Sizes and tab distances go through float.Parse with the current culture, so
                // their decimal separator must match it.
                float fuenteTamannoDefault = float.Parse(configuracionDocumento[2]);
                System.Drawing.Font fuenteTexto = new System.Drawing.Font(fuenteFamilia, fuenteTamannoDefault, System.Drawing.FontStyle.Regular);
                System.Drawing.Color color = System.Drawing.Color.FromName(configuracionDocumento[1]);
                System.Drawing.SolidBrush colorTexto = new System.Drawing.SolidBrush(color);
                var espaciado = Convert.ToInt32(configuracionDocumento[3]);
                System.Drawing.Rectangle rect1 = new System.Drawing.Rectangle();
                rect1.X = Convert.ToInt32(configuracionDocumento[4]);
                rect1.Y = Convert.ToInt32(configuracionDocumento[5]);
                rect1.Width = Convert.ToInt32(configuracionDocumento[6]);
                System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
                sf.LineAlignment = System.Drawing.StringAlignment.Center;
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                var inicio = 1;
                if (nombreImpresora != "")
                {
                    pd.PrinterSettings.PrinterName = nombreImpresora;
                }
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(delegate(object sender1, System.Drawing.Printing.PrintPageEventArgs e1)
                {

                    // The printable area height is the page bottom that rect1.Y is checked against
                    // after each line.
                    float y = e1.PageSettings.PrintableArea.Height;
                    for (int line = inicio; line < lineasDocumento.Length; line++)
                    {
                        var linea = lineasDocumento[line].Split('|');
                        var texto = linea[0];
                        var tabulado = false;
                        //NumeroLineas
                        int numeroLineasImprimir = Convert.ToInt32(e1.Graphics.MeasureString(texto, fuenteTexto).Width) / rect1.Width + 1;
                        if (linea.Length > 1)
                        {
                            // The font and the row height are replaced for this line. The new font
                            // carries over to later lines until @Linea restores the default, and
                            // the wrap count is taken again with it.
                            fuenteTexto.Dispose();
                            fuenteTexto = obtenerFuente(fuenteFamilia, linea[1], linea[2]);
                            // Integer division plus one gives the number of rows the text wraps
                            // to. Text 450 wide in a 200-wide column gives 3 rows, so rect1.Height
                            // becomes three row heights.
                            numeroLineasImprimir = Convert.ToInt32(e1.Graphics.MeasureString(texto, fuenteTexto).Width) / rect1.Width + 1;
                            rect1.Height = Convert.ToInt32(e1.Graphics.MeasureString(texto, fuenteTexto).Height) * numeroLineasImprimir;
                            // sf is shared by all lines, so an alignment set here stays in force
                            // until another formatted line changes it.
                            switch (linea[3])
                            {
                                case "L":
                                    sf.Alignment = System.Drawing.StringAlignment.Near;
                                    break;
                                case "R":
                                    sf.Alignment = System.Drawing.StringAlignment.Far;
                                    break;
                                case "C":
                                    sf.Alignment = System.Drawing.StringAlignment.Center;
                                    break;
                                default:
                                    e1.Graphics.DrawString(texto, fuenteTexto, colorTexto, rect1);
                                    break;
                            }

                            // When the fifth field is absent, the header's eighth field must be
                            // present, or indexing it throws.
                            string[] distanciaTabs;
                            if (linea.Length == 5)
                            {
                                distanciaTabs = linea[4].Split('-');
                            }
                            else {
                                distanciaTabs = configuracionDocumento[7].Split('-');
                            }
                            
                            List<float> distanciaTab = new List<float>();
                            for (int i = 0; i < distanciaTabs.Length; i++)
                            {
                                distanciaTab.Add(float.Parse(distanciaTabs[i]));
                            }
                            sf.SetTabStops(float.Parse(configuracionDocumento[4]), distanciaTab.ToArray());
                            e1.Graphics.DrawString(texto, fuenteTexto, colorTexto, rect1, sf);

                        }
                        else if (texto.Equals("@Separador"))
                        {
                            // The separator is drawn at the current Y and does not move Y by
                            // itself. The step after it uses the measured height of the marker
                            // text plus spacing.
                            using (var pluma = new System.Drawing.Pen(colorTexto))
                            {
                                e1.Graphics.DrawLine(pluma, rect1.X, rect1.Y, rect1.Width, rect1.Y);
                            }
                        }
                        else if (texto.Equals("@Linea"))
                        {
                            // The Y step after this marker is likewise measured on the marker
                            // text, now in the restored default font.
                            fuenteTexto.Dispose();
                            fuenteTexto = new System.Drawing.Font(fuenteFamilia, fuenteTamannoDefault, System.Drawing.FontStyle.Regular);
                            e1.Graphics.DrawString("\n", fuenteTexto, colorTexto, rect1);
                        }
                        else if (texto.Contains("@Imagen"))
                        {
                            // The image is drawn 100 by 100 and centred on half the column width,
                            // so a width of 280 puts its left edge at 90. tabulado makes the step
                            // below a fixed 110 instead of a measured text height.
                            var stringBase64 = texto.Replace("@Imagen", "");
                            using (var imagen = Imagenes.Base64ToImage(stringBase64))
                            {
                                e1.Graphics.DrawImage(imagen, rect1.Width / 2 - 50, rect1.Y, 100, 100);
                            }
                            tabulado = true;
                        }

                        if (!tabulado)
                        {
                            rect1.Y += Convert.ToInt32(e1.Graphics.MeasureString(texto, fuenteTexto).Height) * numeroLineasImprimir + espaciado;
                        }
                        else {
                            rect1.Y += 110;
                        }
                        

                        // Once the next line would start at or below the page bottom, printing
                        // stops for this page, and another page follows while lines remain. The
                        // next PrintPage call resumes at the line after the one just drawn, and Y
                        // goes back to the top margin from the header. inicio is captured by the
                        // handler, so its value carries over between pages.
                        if (rect1.Y >= y)
                        {
                            e1.HasMorePages = line + 1 < lineasDocumento.Length;
                            rect1.Y = Convert.ToInt32(configuracionDocumento[5]);
                            inicio = line+1;
                            break;
                        }
                        else {
                            e1.HasMorePages = false;
                        }
                    }
                });
                pd.PrintController = new System.Drawing.Printing.StandardPrintController();
                pd.Print();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
        /// <summary>
        /// B, I, S and U give bold, italic, strikeout and underline, while N or any other letter
        /// gives regular. An unparsable size throws, and ImprimirDocumento rethrows it.
        /// </summary>
        private static System.Drawing.Font obtenerFuente(string familia,string tamanno,string estilo) {
            System.Drawing.Font fuente;
            switch (estilo)
            {
                case "B":
                    fuente = new System.Drawing.Font(familia, float.Parse(tamanno), System.Drawing.FontStyle.Bold);
                    break;
                case "I":
                    fuente = new System.Drawing.Font(familia, float.Parse(tamanno), System.Drawing.FontStyle.Italic);
                    break;
                case "N":
                    fuente = new System.Drawing.Font(familia, float.Parse(tamanno), System.Drawing.FontStyle.Regular);
                    break;
                case "S":
                    fuente = new System.Drawing.Font(familia, float.Parse(tamanno), System.Drawing.FontStyle.Strikeout);
                    break;
                case "U":
                    fuente = new System.Drawing.Font(familia, float.Parse(tamanno), System.Drawing.FontStyle.Underline);
                    break;
                default:
                    fuente = new System.Drawing.Font(familia, float.Parse(tamanno), System.Drawing.FontStyle.Regular);
                    break;
            }
            return fuente;
        }
    }
}
