/*
 * Wraps the Windows spooler calls needed to push a byte block to a named printer as a RAW job.
 * SendStringToPrinter turns text into bytes in unmanaged memory and hands them to
 * SendBytesToPrinter. SendBytesToPrinter opens the printer, then starts a document and a page, and
 * writes the bytes. It then closes those in reverse order. Every failure comes back as false, not
 * as an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Comun
{
    /// <summary>
    /// Sends text to a printer as one RAW document through the Windows spooler, so the printer gets
    /// the bytes, control codes included, as they are.
    /// </summary>
    public class RawPrinterHelper
    {
        /// <summary>
        /// Sequential layout with ANSI strings, so the three fields marshal in this order as a
        /// level-1 document-info record. pOutputFile is never set by the code here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        /// <summary>
        /// The A entry points match the ANSI marshaling of the strings. SetLastError lets
        /// Marshal.GetLastWin32Error tell why a call returned false.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// The level argument, 1 in the call below, tells the spooler which record layout di has.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);

        /// <summary>
        /// dwWritten can come back smaller than dwCount; SendBytesToPrinter counts that as failure.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);

        /// <summary>
        /// Opens the printer, writes the bytes as one RAW document of one page and closes it. True
        /// only when every byte was written.
        /// </summary>
        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount)
        {
            IntPtr hPrinter;
            DOCINFOA di = new DOCINFOA();
            bool bSuccess = false;
            int dwWritten = 0;
            // "RAW" makes the spooler pass the bytes through unrendered, so control codes reach
            // the printer intact.
            di.pDocName = "Ticket";
            di.pDataType = "RAW";

            // Each End call runs only if its Start succeeded, and ClosePrinter runs whenever
            // OpenPrinter did, so the handles unwind in nesting order.
            if (OpenPrinter(szPrinterName, out hPrinter, IntPtr.Zero))
            {
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        // Both the call's result and a full count are needed: for 10 bytes with 7
                        // written, bSuccess is false.
                        bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten) && dwWritten == dwCount;
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            return bSuccess;
        }

        /// <summary>
        /// The text goes out in the system's ANSI code page, one document, with no trailing zero.
        /// </summary>
        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            // The byte count can differ from the character count, so bytes.Length, not
            // szString.Length, is what gets allocated and sent.
            byte[] bytes = Encoding.Default.GetBytes(szString);
            // WritePrinter takes a raw pointer, so the bytes are copied into a CoTaskMem block.
            // The block is freed once the send returns.
            IntPtr pBytes = Marshal.AllocCoTaskMem(bytes.Length);
            Marshal.Copy(bytes, 0, pBytes, bytes.Length);
            bool enviado = SendBytesToPrinter(szPrinterName, pBytes, bytes.Length);
            Marshal.FreeCoTaskMem(pBytes);
            return enviado;
        }
    }
}
