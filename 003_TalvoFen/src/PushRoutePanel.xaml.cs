/*
 * A button that opens an external controller program, or a download page when the program is
 * missing. The constructor reads the program's executable path from the registry and labels the
 * button to match. On a click the program is started if it is not running, its window is brought
 * forward if it is, and the download page opens if the path is missing.
 */
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace TalvoFen
{
	public partial class PushRoutePanel : UserControl
	{
		private string installPath;

		public PushRoutePanel()
		{
			InitializeComponent();
			// GetValue gives null when the key or value is absent; that and a missing file both
			// lead to the download branch.
			installPath = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Fenrovo\Dante Controller", "ExePath", null);

			if (installPath != null && File.Exists(installPath))
			{
				btnDC.Content = "Open Dante Controller";
			}
			else
			{

				btnDC.Content = "Get Dante Controller";
			}
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			if (installPath != null && File.Exists(installPath))
			{
				// Only the first process found with that name is brought to the front.
				Process[] processes = Process.GetProcessesByName("DanteController");
				if (processes.Length == 0) Process.Start(installPath);
				else SwitchToThisWindow(processes[0].MainWindowHandle, true);
			}
			else
			{
				Process.Start("https://downloads.vendor.example/dante-controller/windows.html");
			}

		}

		/// <summary>
		/// This user32 function activates the window handle it is given.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SwitchToThisWindow")]
		public static extern void SwitchToThisWindow(System.IntPtr hWnd, bool fAltTab);
	}
}
