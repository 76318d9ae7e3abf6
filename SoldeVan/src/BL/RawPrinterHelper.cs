using System;
using System.Runtime.InteropServices;

namespace SoldeVan.BL
{
    /// <summary>
    /// Sends label text (ZPL) to a printer as it is, through the Windows spooler, as the label
    /// screens (Trendyol common label, HepsiBurada order list) print it.
    /// </summary>
    public static class RawPrinterHelper
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr printer);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr printer, int level, [In] DOCINFO docInfo);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr printer);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr printer);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr printer);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr printer, byte[] bytes, int count, out int written);

        /// <summary>True when the whole text reached the printer's queue.</summary>
        public static bool SendZPLStringToPrinter(string printerName, string zpl)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(zpl ?? "");
            if (!OpenPrinter(printerName, out IntPtr printer, IntPtr.Zero))
                return false;
            bool sent = false;
            try
            {
                if (StartDocPrinter(printer, 1, new DOCINFO { pDocName = "ZPL", pDataType = "RAW" }))
                {
                    if (StartPagePrinter(printer))
                    {
                        sent = WritePrinter(printer, bytes, bytes.Length, out int written) && written == bytes.Length;
                        EndPagePrinter(printer);
                    }
                    EndDocPrinter(printer);
                }
            }
            finally
            {
                ClosePrinter(printer);
            }
            return sent;
        }

        /// <summary>
        /// Prints a saved label file (the PDF the HepsiBurada order list writes) through the
        /// shell's "printto" verb: on printerCode (an installed printer) when one is chosen, else
        /// on printerName unless that is "Otomatik", else on the default printer.
        /// </summary>
        public static void PrintImage(string filePath, string printerName, string printerCode)
        {
            string printer = !string.IsNullOrEmpty(printerCode) ? printerCode : printerName == "Otomatik" ? "" : printerName;
            var info = new System.Diagnostics.ProcessStartInfo(filePath)
            {
                UseShellExecute = true,
                CreateNoWindow = true,
                WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
                Verb = string.IsNullOrEmpty(printer) ? "print" : "printto",
                Arguments = string.IsNullOrEmpty(printer) ? "" : "\"" + printer + "\""
            };
            System.Diagnostics.Process.Start(info);
        }
    }
}
