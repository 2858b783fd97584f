using System;
using System.Windows.Forms;

namespace GARVEREL
{
    static class Program
    {
        /// <summary>
        /// The start: the log-in, then the mode selection. The selection screen closes itself when
        /// it opens the back office or the point of sale, so the program ends when no window is
        /// left open.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new frmLogin().ShowDialog() != DialogResult.OK)
                return;
            new frmSelectionMode().Show();
            Application.Idle += (s, e) => { if (Application.OpenForms.Count == 0) Application.ExitThread(); };
            Application.Run();
        }
    }
}
