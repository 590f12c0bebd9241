/*
 * Builds the text of a 31-column receipt in one StringBuilder and sends it to a printer. Each
 * public method appends one or more finished lines or printer control codes, in the order it is
 * called. The layout methods pad with spaces, cut long text into pieces, or drop the end of it so
 * that the columns line up with the headers. ImprimirTicket sends everything gathered so far and
 * then empties the buffer, so it should be the last call for each ticket.
 */
using System;
using System.Text;


namespace Comun
{
    public class CrearTicket58
    {
        /// <summary>
        /// Buffer for the whole ticket. Every method appends here and nothing is sent until
        /// ImprimirTicket, which then clears it.
        /// </summary>
        StringBuilder linea = new StringBuilder();
        /// <summary>
        /// Scratch cut position used by TextoExtremos, AgregarTotales, AgregaArticulo and
        /// Agregar3Columnas. The wrapping methods declare their own local of the same name, which
        /// hides this field.
        /// </summary>
        private int cortar;
        /// <summary>
        /// Width of one printed line in characters, used for rules, wrapping, alignment and
        /// padding.
        /// </summary>
        private int maxCar =31;
        public void AgregarNegrita()
        {
            // ESC E 1 turns bold on. No line break follows, so the code joins the front of whatever
            // is appended next.
            linea.Append("\u001bE\u0001");
        }

        public void QuitarNegrita()
        {
            // ESC E 0 turns bold off, and a line break is appended.
            linea.AppendLine("\u001bE\0");
        }

        public void AgrandarLetra()
        {
            linea.AppendLine(((char)14).ToString());
        }

        public void LetraNormal()
        {
            linea.AppendLine(((char)20).ToString());
        }

        /// <summary>
        /// Builds a rule of maxCar dashes (31) and appends it. It returns the whole buffer built so
        /// far, not just the new line. The next three methods do the same with '*', '.' and '='.
        /// </summary>
        public string lineasGuio()
        {
            string tmpString = "";
            for (int i = 0; i < maxCar; i++)
            {
                tmpString = tmpString + "-";
            }
            return (linea.AppendLine(tmpString).ToString());
        }
        public string lineasAsteriscos()
        {
            string tmpString = "";
            for (int i = 0; i < maxCar; i++)
            {
                tmpString = tmpString + "*";
            }
            return (linea.AppendLine(tmpString).ToString());
        }
        public string lineasPunto()
        {
            string tmpString = "";
            for (int i = 0; i < maxCar; i++)
            {
                tmpString = tmpString + ".";
            }
            return (linea.AppendLine(tmpString).ToString());
        }
        public string lineasIgual()
        {
            string tmpString = "";
            for (int i = 0; i < maxCar; i++)
            {
                tmpString = tmpString + "=";
            }
            return (linea.AppendLine(tmpString).ToString());
        }

        public void EncabezadoVenta()
        {
            linea.AppendLine("PRODUCTO    |CANT|PRECIO| TOTAL");

        }
        public void EncabezadoVentaSinDesProducto()
        {
            linea.AppendLine(" CANTIDAD|   PRECIO|      TOTAL");

        }

        /// <summary>
        /// Left-aligns text, breaking it into maxCar-long pieces. Null text throws at texto.Length.
        /// </summary>
        public void TextoIzquierda(string texto)
        {
            int cortar;
            if (texto.Length > maxCar)
            {
                cortar = 0;
                // Example with 70 characters: i=70 writes characters 0–30, i=39 writes 31–61, and
                // at i=8 the loop stops. Text of exactly 62 characters writes one piece here and
                // leaves 31 characters for the last line, so no empty line is produced.
                for (int i = texto.Length; i > maxCar; i = i - maxCar)
                {
                    linea.AppendLine(texto.Substring(cortar, maxCar));
                    cortar = cortar + maxCar;
                }
                // The remainder, 1 to maxCar characters, goes on its own line.
                linea.AppendLine(texto.Substring(cortar, texto.Length - cortar));
            }
            else
            {
                linea.AppendLine(texto);
            }
        }

        /// <summary>
        /// Right-aligns text. Long text is wrapped as in TextoIzquierda, and only the last piece is
        /// padded to the right edge.
        /// </summary>
        public void TextoDerecha(string texto)
        {
            int cortar;
            string espacios;


            if (texto.Length > maxCar)
            {
                cortar = 0;
                for (int i = texto.Length; i > maxCar; i = i - maxCar)
                {
                    linea.AppendLine(texto.Substring(cortar, maxCar));
                    cortar = cortar + maxCar;
                }
                espacios = "";
                // The padding is maxCar minus the length of the remainder. A remainder of 31
                // characters gets no spaces.
                for (int i = 0; i < maxCar - texto.Substring(cortar, texto.Length - cortar).Length; i++)
                {
                    espacios = espacios + " ";
                }
                linea.AppendLine(espacios + texto.Substring(cortar, texto.Length - cortar));
            }
            else
            {
                string tmpString = "";
                // Example: "Total" (5 characters) gets 31 − 5 = 26 leading spaces.
                for (int i = 0; i < (maxCar - texto.Length); i++)
                {
                        tmpString = tmpString + " ";
                }
                linea.AppendLine(tmpString + texto);
            }
        }

        /// <summary>
        /// Centers text, wrapping long text as in TextoIzquierda. Only the last piece is centered.
        /// </summary>
        public void TextoCentro(string texto)
        {
            int cortar;
            string espacios;


            if (texto.Length > maxCar)
            {
                cortar = 0;
                for (int i = texto.Length; i > maxCar; i = i - maxCar)
                {
                    linea.AppendLine(texto.Substring(cortar, maxCar));
                    cortar = cortar + maxCar;
                }
                espacios = "";
                var tmp = (maxCar - texto.Substring(cortar, texto.Length - cortar).Length) / 2;
                for (int i = 0; i < tmp; i++)
                {
                    espacios = espacios + " ";
                }
                linea.AppendLine(espacios + texto.Substring(cortar, texto.Length - cortar));
            }
            else
            {
                string tmpString = "";
                // Integer division puts any odd space on the right, and that side is never
                // written. Example: 10 characters gives (31 − 10) / 2 = 10 leading spaces.
                var tmpCierre = (maxCar - texto.Length) / 2;
                for (int i = 0; i < tmpCierre; i++)
                {
                        tmpString = tmpString + " ";
                }
                linea.AppendLine(tmpString + texto);
            }
        }

        /// <summary>
        /// Puts one text at the left edge and one at the right edge of the same line, with spaces
        /// between them.
        /// </summary>
        public void TextoExtremos(string textoIzquierdo, string textoDerecho)
        {
            string _a;
            string _b;
            string _total;
            string espacios;

            _total = "";
            espacios = "";
            // The left text keeps only its first 18 characters and the right text keeps only its
            // first 20.
            if (textoIzquierdo.Length > 18)
            {
                cortar = textoIzquierdo.Length - 18;
                _a = textoIzquierdo.Remove(18, cortar);
            }
            else
            {
                _a = textoIzquierdo;
            }

            _total = _a;

            if (textoDerecho.Length >20)
            {
                cortar = textoDerecho.Length - 20;
                _b = textoDerecho.Remove(20, cortar);
            }
            else
            {
                _b = textoDerecho;
            }
            // If both texts together are longer than maxCar (up to 18 + 20 = 38), tmpEs is
            // negative, the loop adds nothing, and the two texts touch on a line longer than 31
            // characters.
            var tmpEs = maxCar - (_a.Length + _b.Length);
            for (int i = 0; i < tmpEs; i++)
            {
                espacios = espacios + " ";
            }
            _total = _total + espacios + _b;
            linea.AppendLine(_total);
        }

        /// <summary>
        /// Writes a label at the left and an amount at the right edge. The label keeps at most 25
        /// characters.
        /// </summary>
        public void AgregarTotales(string texto, decimal total, bool usarSeparadorMiles)
        {
            string _a;
            string _total;
            string _b;
            string espacios;

            _total = "";
            espacios = "";
            if (texto.Length > 25)
            {
                cortar = texto.Length - 25;
                _a = texto.Remove(25, cortar);
            }
            else
            {
                _a = texto;
            }

            _total = _a;

            // "N" adds group separators and uses the decimal digits of the current culture. "0.00"
            // always shows two decimals and no separators. Both follow the current culture's
            // decimal mark.
            if (usarSeparadorMiles)
            {
                _b = total.ToString("N");
            }
            else
            {
                _b = total.ToString("0.00");
            }

            // Example: "TOTAL" and 1234.5 without separators gives "1234.50", so 31 − (5 + 7) = 19
            // spaces go between them.
            var tmpEs = maxCar - (_a.Length + _b.Length);
            for (int i = 0; i < tmpEs; i++)
            {
                espacios = espacios + " ";
            }
            _total = _total + espacios + _b;
            linea.AppendLine(_total);
        }

        /// <summary>
        /// Writes one sale line in columns of 12, 5, 7 and 7 characters (31 in all), matching the
        /// EncabezadoVenta header. The numbers are right-aligned in their columns.
        /// </summary>
        public void AgregaArticulo(string articulo, decimal cant, decimal precio, decimal importe)
        {
            int blanco;
            string _total;
            bool todo;
            string espacios;

            articulo = articulo.Trim();
            // Rounding changes how many decimals ToString shows. For example, 3.000 becomes
            // "3.00", while 2.5 stays "2.5".
            cant = Math.Round(cant,2);
            _total = "";
            espacios = "";
            todo = false;
            cortar = 0;
            // A name longer than 12 characters is split into 12-character pieces. The number
            // columns follow only the first piece.
            if (articulo.Length > 12)
            {
                blanco = 5 - cant.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                // A quantity longer than 5 characters keeps its first 5 characters.
                _total = _total + espacios + (cant.ToString().Length > 5 ? cant.ToString().Substring(0, 5) : cant.ToString());
                blanco = 7 - precio.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                // A price longer than 7 characters keeps only its first 6 characters. Then no
                // padding is added, so this column is one character narrower. The amount column
                // below works the same way.
                _total = _total + espacios + (precio.ToString().Length > 7 ? precio.ToString().Substring(0, 6) : precio.ToString());
                blanco = 7 - importe.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                _total = _total + espacios + (importe.ToString().Length > 7 ? importe.ToString().Substring(0, 6) : importe.ToString());
                cortar = 0;
                // Example with a 30-character name: the first pass writes characters 0–11 with the
                // numbers, the second writes 12–23, and the loop stops at i=6.
                for (int i = articulo.Length; i > 12; i = i - 12)
                {
                    if (!todo)
                    {
                        linea.AppendLine(articulo.Substring(cortar, 12) + _total);
                        todo = true;
                    }
                    else
                    {
                        linea.AppendLine(articulo.Substring(cortar, 12));
                    }
                    cortar = cortar + 12;
                }
                // The last 1 to 12 characters of the name go on a line of their own.
                linea.AppendLine(articulo.Substring(cortar, articulo.Length - cortar));
            }
            else
            {
                // A name of 12 characters or fewer is padded to 12, so the whole row fits on one
                // line.
                for (int i = 0; i < (12 - articulo.Length); i++)
                {
                    espacios = espacios + " ";
                }
                _total = articulo + espacios;
                blanco = 5 - cant.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                _total = _total + espacios + (cant.ToString().Length > 5 ? cant.ToString().Substring(0, 5) : cant.ToString());
                blanco = 7 - precio.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                _total = _total + espacios + (precio.ToString().Length > 7 ? precio.ToString().Substring(0, 6) : precio.ToString());
                blanco = 7 - importe.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                _total = _total + espacios + (importe.ToString().Length > 7 ? importe.ToString().Substring(0, 6) : importe.ToString());
                linea.AppendLine(_total);
            }
        }

        /// <summary>
        /// Same layout as AgregaArticulo, but with three columns of 10 characters each (30 in all).
        /// The quantity is rounded to 2 decimals.
        /// </summary>
        public void Agregar3Columnas(string articulo, decimal cant, decimal precio)
        {
            int blanco;
            string _total;
            bool todo;
            string espacios;

            articulo = articulo.Trim();
            cant = Math.Round(cant, 2);
            _total = "";
            espacios = "";
            todo = false;
            cortar = 0;
            if (articulo.Length > 10)
            {
                blanco = 10 - cant.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                // A quantity or price longer than 10 characters keeps its first 9.
                _total = _total + espacios + (cant.ToString().Length > 10 ? cant.ToString().Substring(0, 9) : cant.ToString());
                blanco = 10 - precio.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                _total = _total + espacios + (precio.ToString().Length > 10 ? precio.ToString().Substring(0, 9) : precio.ToString());
                cortar = 0;
                // Long names are cut into 10-character pieces. The two number columns follow only
                // the first piece.
                for (int i = articulo.Length; i > 10; i = i - 10)
                {
                    if (!todo)
                    {
                        linea.AppendLine(articulo.Substring(cortar, 10) + _total);
                        todo = true;
                    }
                    else
                    {
                        linea.AppendLine(articulo.Substring(cortar, 10));
                    }
                    cortar = cortar + 10;
                }
                linea.AppendLine(articulo.Substring(cortar, articulo.Length - cortar));
            }
            else
            {
                for (int i = 0; i < (10 - articulo.Length); i++)
                {
                    espacios = espacios + " ";
                }
                _total = articulo + espacios;
                blanco = 10 - cant.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                _total = _total + espacios + (cant.ToString().Length > 10 ? cant.ToString().Substring(0, 9) : cant.ToString());
                blanco = 10 - precio.ToString().Length;
                espacios = "";
                for (int i = 0; i < blanco; i++)
                {
                    espacios = espacios + " ";
                }
                _total = _total + espacios + (precio.ToString().Length > 10 ? precio.ToString().Substring(0, 9) : precio.ToString());
                linea.AppendLine(_total);
            }
        }
        public void EncabezadoDetalleCaja()
        {
            linea.AppendLine("Detalle      Sistema   Usuario");

        }
        /// <summary>
        /// Writes a quantity, a price and an amount with no name, in columns of 10, 10 and 10
        /// characters.
        /// </summary>
        public void AgregaCantidadesSinArticulo( decimal cant, decimal precio, decimal importe)
        {
            string _total;

            // Rounds to 3 decimals here, where the other row methods round to 2.
            cant = Math.Round(cant, 3);
            string espacios;

            _total = "";
            espacios = "";

            var blanco = 9 - cant.ToString().Length;
            espacios = "";
            for (int i = 0; i < blanco; i++)
            {
                espacios = espacios + " ";
            }
            // The extra space makes the column 10 wide. Example: 2.5 gives 9 − 3 = 6 spaces plus
            // this one, then "2.5".
            espacios = espacios + " ";
            _total = _total + espacios + (cant.ToString().Length > 9 ? cant.ToString().Substring(0, 8) : cant.ToString());
            // "N1" formats with one decimal and group separators. For example, 1234.56 becomes
            // "1,234.6" in cultures that use a comma separator.
            blanco = 9 - precio.ToString("N1").Length;
            espacios = "";
            for (int i = 0; i < blanco; i++)
            {
                espacios = espacios + " ";
            }
            espacios = espacios + " ";
            _total = _total + espacios + (precio.ToString("N1").Length > 9 ? precio.ToString("N1").Substring(0, 8) : precio.ToString("N1"));
            // The amount column is 10 wide and gets no extra space. A value longer than 10
            // characters keeps its first 9.
            blanco = 10 - importe.ToString("N1").Length;
            espacios = "";
            for (int i = 0; i < blanco; i++)
            {
                espacios = espacios + " ";
            }
            _total = _total + espacios + (importe.ToString("N1").Length > 10 ? importe.ToString("N1").Substring(0, 9) : importe.ToString("N1"));
            linea.AppendLine(_total);
        }
        public void CortaTicket()
        {
            linea.AppendLine("\x1bm");
        }

        public void AbreCajon()
        {
            linea.AppendLine("\x1Bp\0\x0F\x96");
        }

        /// <summary>
        /// Sends all the text gathered so far to the named printer through
        /// RawPrinterHelper.SendStringToPrinter.
        /// </summary>
        public void ImprimirTicket(string impresora)
        {
            RawPrinterHelper.SendStringToPrinter(impresora, linea.ToString());

            // Clearing the buffer lets the same instance build the next ticket. If the send
            // throws, this line is not reached and the text stays in the buffer.
            linea.Clear();
        }




    }
}
