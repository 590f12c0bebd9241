/*
 * Builds a two-item sale receipt in one CrearTicket58, adding lines in print order, then sends it
 * to the printer named in the first argument, or to "POS" when there is none.
 */
using System;
using Comun;

namespace Ejemplo
{
    /// <summary>
    /// Prints a sale's receipt, as the point-of-sale program does, to the printer named as the first
    /// argument.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string impresora = args.Length > 0 ? args[0] : "POS";
            // One item at 3000 plus 2 × 1250 = 2500 for the other gives 5500. The same figure is
            // printed as TOTAL and spelled out in words.
            decimal total = 3000m + 2 * 1250m;

            CrearTicket58 ticket = new CrearTicket58();
            ticket.TextoCentro("SODA LA ESQUINA");
            ticket.TextoCentro("Cedula juridica 3-101-123456");
            ticket.TextoExtremos("Fecha:", DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
            ticket.lineasIgual();
            ticket.EncabezadoVenta();
            ticket.AgregaArticulo("CASADO POLLO", 1, 3000m, 3000m);
            ticket.AgregaArticulo("REFRESCO", 2, 1250m, 2500m);
            ticket.lineasGuio();
            ticket.AgregarTotales("TOTAL", total, true);
            ticket.TextoIzquierda(total.NumeroALetras(CamposCodificados.Moneda.CRC));
            ticket.TextoCentro("Gracias por su compra");
            // The cut is added to the text before printing, so it goes out in the same document.
            ticket.CortaTicket();
            ticket.ImprimirTicket(impresora);

            Console.WriteLine("Recibo enviado a la impresora " + impresora);
        }
    }
}
