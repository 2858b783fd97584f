using CrystalDecisions.CrystalReports.Engine; 
using CrystalDecisions.Shared; 
using System;
using System.Windows.Forms; 

namespace GARVEREL.Global
{
    class ReportSettings
    {
        /// <summary>
        /// Shows a save dialog starting on the user's desktop and exports the report as Excel to
        /// the chosen path; cancelling returns without exporting.
        /// </summary>
        public static void exportToExcel(ReportDocument cryRpt, string fileName)
        {
            //SaveFileDialog.
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            //Name of File
            saveFileDialog.FileName = fileName;

            //Filter Type
            saveFileDialog.Filter = "Your extension here (*.CSV)|*.CSV|All Files (*.*)|*.*";

            //Filter Index
            saveFileDialog.FilterIndex = 2;

            //Path where to Extract
            saveFileDialog.InitialDirectory = null;

            //Path where to Extract - PC Desktop
            saveFileDialog.InitialDirectory = Environment.ExpandEnvironmentVariables(@"%userprofile%\desktop");

            //Restore Directory
            saveFileDialog.RestoreDirectory = true;


            // Only an OK result continues; the chosen name is used exactly as typed, with no
            // extension added.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            //This is a drop area to copy the repot.
            DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();

            //Excel Extension - XLS.
            ExcelFormatOptions xlsFormatOpts = new ExcelFormatOptions();

            //Path where the file will be placed.
            diskOpts.DiskFileName = saveFileDialog.FileName;



            // These settings are written onto the report's own export options, so they stay on the
            // passed ReportDocument after this call.
            ExportOptions expOpts = cryRpt.ExportOptions;
            expOpts.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
            expOpts.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.Excel;
            expOpts.DestinationOptions = diskOpts;
            expOpts.FormatOptions = xlsFormatOpts;
            // Export errors are passed on to the caller.
            try
            {
                cryRpt.Export();
            }
            catch
            {
                throw;
            }
        }
    }
}
