using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using FirstFloor.ModernUI.Windows.Controls;
using System.Management;
using System.IO;

namespace TalvoFen.About
{
	/// <summary>
	/// Interaction logic for AboutWindow.xaml
	/// </summary>
	public partial class AboutWindow : ModernWindow
	{
		/// <summary>
		/// Written from the worker thread or the Exited handler, then read in RunWorkerCompleted to
		/// decide whether to show the error dialog.
		/// </summary>
		private bool logsFailed = false;
		/// <summary>
		/// True from the click until completion, or until the user confirms closing; once cleared
		/// by closing, the completion handler skips its UI reset.
		/// </summary>
		private bool isCollectingLogs = false;
		private const string COLLECT_LOGS_BAT = "collect-logs.bat";
		/// <summary>
		/// Matched against PowerShell command lines when closing, to find which processes to stop.
		/// </summary>
		private const string COLLECT_LOGS_PS1 = "collect-logs.ps1";


		public AboutWindow()
		{
			InitializeComponent();

			// load images
			logoImage.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.TalvoFenLogo@2x.png", true);

			// load versions
			FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
			txtUiVersion.Text = versionInfo.FileVersion;

			txtCopyright.Text = "Copyright © 2015-" + VersionNumber.CopyrightYear + " Fenrovo Pty Ltd";
		}

		private void AboutOkButton_clicked(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void CollectLogs_clicked(object sender, RoutedEventArgs e) 
		{
			BackgroundWorker logCollectionWorker = new BackgroundWorker();
			logsProgressBar.Visibility = Visibility.Visible;
			logsFailed = false;
			isCollectingLogs = true;
			// Re-enabled only in the completion handler, so a second collection cannot start while
			// one is running.
			collectLogsButton.IsEnabled = false;

			logCollectionWorker.DoWork += delegate (object o, DoWorkEventArgs args)
			{
				String toolsFolder = ModelContainer.GetContainer().ViaProgramFilesFolder + "/Tools";
				try
				{
					using (Process pr = new Process())
					{
						// "/c" makes cmd run the batch file and exit; redirecting its output
						// requires UseShellExecute to be false.
						pr.StartInfo = new ProcessStartInfo("cmd.exe", "/c " + COLLECT_LOGS_BAT);
						pr.StartInfo.WorkingDirectory = toolsFolder;
						pr.StartInfo.CreateNoWindow = true;
						pr.StartInfo.UseShellExecute = false;
						pr.StartInfo.RedirectStandardError = true;
						pr.StartInfo.RedirectStandardOutput = true;
						pr.EnableRaisingEvents = true;
						pr.Exited += ProcessCollectLogsExited;
						pr.Start();
						if (!pr.HasExited)
						{
							// ReadToEnd blocks until the script closes stdout; the text after the
							// marker, trimmed, is the path, e.g. "...FILEPATH=C:\logs\a.zip\r\n"
							// gives "C:\logs\a.zip".
							string output = pr.StandardOutput.ReadToEnd();
							int filePathIndex = output.IndexOf("FILEPATH=");
							string fileName = output.Substring(filePathIndex + 9).Trim();

							// "/select," opens Explorer on the containing folder with the file
							// highlighted.
							string argument = @"/select, " + fileName;
							if (File.Exists(fileName))
							{
								Process.Start("explorer.exe", argument);
							}
							else
							{
								logsFailed = true;
								throw new Exception("Log output file " + fileName + " did not exist.");
							}
						}
					}
				}
				catch (Exception)
				{
					logsFailed = true;	
				}
			};
			logCollectionWorker.RunWorkerCompleted += delegate (object o, RunWorkerCompletedEventArgs args)
			{
				// False here when the user already confirmed closing, so nothing is reset on a
				// closed window.
				if (isCollectingLogs)
				{
					isCollectingLogs = false;
					collectLogsButton.IsEnabled = true;
					logsProgressBar.Visibility = Visibility.Collapsed;
					if (logsFailed)
					{
						ModernDialog dialog = new ModernDialog
						{
							Content = "Unable to collect TalvoFen log information",
							Title = "Log Information"
						};
						dialog.ShowDialog();
					}
				}
			};
			logCollectionWorker.RunWorkerAsync();
		}

		private void ProcessCollectLogsExited(object sender, EventArgs e)
		{
			Process pr = sender as Process;
			if (pr != null)
			{
				// A non-zero exit code, or any stderr text after a zero exit, marks the collection
				// as failed.
				if (pr.ExitCode != 0)
				{
					logsFailed = true;
				}
				else
				{
					string error = pr.StandardError.ReadToEnd();
					if (!string.IsNullOrEmpty(error))
					{
						logsFailed = true;
						Exception collectException = new Exception("Error at collecting logs: " + error);
						ModelContainer.GetContainer().GetMainWindow().LogException(collectException);
					}
				}
			}
		}

		private void OpenFenrovoLicenseUrl(object sender, RoutedEventArgs e) 
		{
			Process.Start("http://software-links.vendor.example/software-licensing");
		}

		private void OpenFenrovoUrl(object sender, RoutedEventArgs e)
		{
			Process.Start("http://www.vendor.example");
		}
		private void OpenFenrovoPatentUrl(object sender, RoutedEventArgs e)
		{
			Process.Start("http://www.vendor.example/patents");
		}

		private void AboutWindowClosing(object sender, CancelEventArgs e)
		{
			if (isCollectingLogs)
			{
				WarningWindow warningWindow = new WarningWindow(true, true);
				warningWindow.setMessage("Currently collecting support logs.\n\nClick ok to stop collecting logs.");
				warningWindow.ShowDialog();
				if (warningWindow.MessageBoxResult == MessageBoxResult.OK)
				{
					isCollectingLogs = false;
					try
					{
						foreach (var item in Process.GetProcessesByName("powershell"))
						{
							// The Process class does not expose another process's command line, so
							// it is read through WMI.
							var searcher = new ManagementObjectSearcher(string.Format("select CommandLine from Win32_Process where ProcessId='{0}'", item.Id));
							foreach (ManagementObject @object in searcher.Get())
							{
								if (Convert.ToString(@object["CommandLine"]).Contains(COLLECT_LOGS_PS1)                            )
								{
									item.Kill();
								}
							}
						}
						// Every running msinfo32 process is stopped, whichever program started it.
						foreach (var item in Process.GetProcessesByName("msinfo32"))
						{
							item.Kill();
						}
					}

					catch (Exception ex)
					{
						ModelContainer.GetContainer().GetMainWindow().LogException(ex);
					}
				}
				else
				{
					// Cancelling keeps the window open and the collection running.
					e.Cancel = true;
				}
			}
		}
	}
}
