/*
 * Wraps the Windows SetDefaultPrinter call and looks up a printer's paper size code by its display
 * name.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace GARVEREL.Global
{
    public class MyPrinter
    {
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);

        /// <summary>
        /// Points a PrintDocument at the named printer, scans its paper sizes in order and returns
        /// the RawKind of the first one whose PaperName matches exactly. It returns 0 when none
        /// matches.
        /// </summary>
        public static int GetPaperSize(string sPrinterName, string sPaperSizeName)
        {            
            System.Drawing.Printing.PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = sPrinterName;

            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind;                
                rawKind = pd.PrinterSettings.PaperSizes[i].RawKind;
                
                if (pd.PrinterSettings.PaperSizes[i].PaperName == sPaperSizeName){ return rawKind; }
            }
            return 0;
        }
    }
}
