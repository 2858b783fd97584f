/*
 * Appends one-line entries to a per-day text log and captures the primary screen to a JPEG, both
 * stored in folders beside the running assembly. The two methods share only the user id field, and
 * neither needs the other to run first.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;

namespace GARVEREL.Global
{
    class Logs
    {
        #region Variables

        //Login user
        private string idUser = "jdoe";
        #endregion

        /// <summary>
        /// Copies the whole primary screen into a bitmap of the same size and saves it in a
        /// screenshots folder, which is not created here. The name is month-day-year, 24-hour time
        /// and the AM/PM designator, so two captures in one second get the same name.
        /// </summary>
        public void screenShotError()
        {
            //Gets the path where the APP is running
            string appDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);


            //create a blank bitmap the size of the screen
            int width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(width, height);

            //create a graphics object from the bitmap
            System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(bmp);

            //take the screen shot            
            gfx.CopyFromScreen(0, 0, 0, 0, bmp.Size);

            ////save the screenShot
            bmp.Save(appDirectory + "\\screenshots\\" + DateTime.Now.ToString("MM-dd-yyyy-HH-mm-ss tt") + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        public void WriteLog(string strLog)
        {
            // Any exception is caught and discarded, so no entry is written and the caller is not
            // told. That includes the one First throws when the host has no IPv4 address.
            try
            {
                #region Get IP address
                //Get the IP address
                String myIP = System.Net.Dns.GetHostEntry(Dns.GetHostName()).AddressList
                    .Where(o => o.AddressFamily == AddressFamily.InterNetwork).First().ToString();
                #endregion

                StreamWriter log;
                FileStream fileStream = null;
                DirectoryInfo logDirInfo = null;
                FileInfo logFileInfo;
                string DirPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Logs\\";
                string logFilePath = DirPath;

                // There is one file per calendar day, so every entry from that day lands in the
                // same file.
                logFilePath = logFilePath + "Log-" + DateTime.Today.ToString("MM-dd-yyyy") + ".txt";
                logFileInfo = new FileInfo(logFilePath);
                logDirInfo = new DirectoryInfo(logFileInfo.DirectoryName);
                // The folder must exist first, because FileInfo.Create throws when its directory
                // is missing.
                if (!logDirInfo.Exists) logDirInfo.Create();
                if (!logFileInfo.Exists)
                {
                    fileStream = logFileInfo.Create();
                }
                else
                {
                    fileStream = new FileStream(logFilePath, FileMode.Append);
                }
                log = new StreamWriter(fileStream);
                log.WriteLine("User:" + idUser + " -- Time: " + DateTime.Now.ToString("HH:mm:ss tt") + " -- " + strLog + "-- PC-NAME: " + Environment.MachineName + " // IP: " + myIP);
                // Close flushes the writer and closes the underlying FileStream, which releases
                // the file for the next call.
                log.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
