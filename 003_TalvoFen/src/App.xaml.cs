/*
 * Starts the main window and, if creating or showing it throws, writes a full-memory dump of the
 * process to a timestamped file under the temp folder. It then tells the user where the file is
 * and exits with code 1. Only exceptions raised while the window is built and first shown reach
 * this handler.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Windows;
using System.Threading;

namespace TalvoFen
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void App_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                MainWindow window = new MainWindow();
                window.Show();
            }
            catch (Exception)
            {
                FileVersionInfo version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

                // Dumps go into a talvofen.ui folder under %TEMP%, created on the first crash.
                string logFolder = String.Format("{0}\\talvofen.ui", Environment.ExpandEnvironmentVariables("%TEMP%"));
                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }
                // Argument 9, the folder, leads the path. The name is
                // version-yyyyMMdd-HHmmss-processId-threadId with a four-digit thread id.
                string logFilename = String.Format("{9}\\{0}-{1}{2:00}{3:00}-{4:00}{5:00}{6:00}-{7}-{8:0000}.dmp",
                    version.FileVersion,
                    DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                    DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second,
                    Process.GetCurrentProcess().Id, Thread.CurrentThread.ManagedThreadId, logFolder);

                // FileMode.Create overwrites a dump with the same name, such as a second crash in
                // the same second, process and thread.
                using (var fs = new FileStream(logFilename, FileMode.Create, FileAccess.ReadWrite, FileShare.Write))
                {
                    // The dump is written through the open file's handle, so it must happen before
                    // the using block disposes the stream.
                    MiniDump.Write(fs.SafeFileHandle, MiniDump.Option.WithFullMemory, MiniDump.ExceptionInfo.Present);
                }

                MessageBox.Show("An error occured which forced TalvoFen to close unexpectedly.\n" + 
                                    "A log of this error has been made at " + logFilename + ".\n\n" +
                                    "If this error continues please contact Fenrovo support.", 
                                "TalvoFen - Error");

                // MessageBox.Show blocks until dismissed, so the process ends only after the user
                // has read the path.
                Environment.Exit(1);
            }
        }


    }
}
