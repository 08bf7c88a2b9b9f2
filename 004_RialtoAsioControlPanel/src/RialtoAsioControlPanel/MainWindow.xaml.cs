/*
 * Presents a window for choosing an ASIO buffer size, channel count and sample rate, which are
 * loaded from and saved to a JSON file under the common application data folder. The constructor
 * first exits if another instance is running under the same user, after bringing that instance's
 * window forward. It then sets the default selections and overwrites them with any values read
 * from the file. The button handler turns the current selections into an AsioConfigFile, writes it
 * as indented JSON and closes the window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace RialtoAsioControlPanel
{
  public partial class MainWindow : FirstFloor.ModernUI.Windows.Controls.ModernWindow
  {
    /// <summary>
    /// Relative path under the common application data folder, used by both the constructor and the
    /// save handler.
    /// </summary>
    private const string TALVOFEN_ASIO_JSON_FILEPATH = @"Fenrovo/TalvoFen/talvofen-asio-config.json";
    /// <summary>
    /// Positions of the items in the channel combo. The save handler computes the count as 2
    /// shifted left by the index, so these positions must stay 0 to 3 in doubling order.
    /// </summary>
    private const int TWO_CHANNELS_INDEX = 0;
    private const int FOUR_CHANNELS_INDEX = 1;
    private const int EIGHT_CHANNELS_INDEX = 2;
    private const int SIXTEEN_CHANNELS_INDEX = 3;
    private const int DEFAULT_CHANNELS_INDEX = 3;
    private const int BUFFER_SIZE_128_INDEX = 2;
    private const int DEFAULT_BUFFER_SIZE_INDEX = 2;

    [DllImport("user32.dll")]
    private static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

    public MainWindow()
    {
      System.Diagnostics.Process alreadyRunningProcess = null;
      // Looks for another process with this executable's name that is owned by the same user. If
      // one is found, it is brought forward and this process exits before any UI is built.
      if (ProcessIsRunningUnderCurrentUser(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location), out alreadyRunningProcess))
      {
        // Switch to already running process
        SwitchToThisWindow(alreadyRunningProcess.MainWindowHandle, true);

        // Force close this process
        System.Environment.Exit(0);
      }

      InitializeComponent();
      var assembly = Assembly.GetExecutingAssembly();
      this.imgIcon.Source = BitmapFrame.Create(assembly.GetManifestResourceStream("TalvoFenAsioControlPanel.TalvoFen.ico"));

      string settingsPath = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "/" + TALVOFEN_ASIO_JSON_FILEPATH;

      // Defaults are set before the file is read, so a missing file, unreadable JSON or an
      // unmatched value leaves these selections in place.
      cboBufferSize.SelectedIndex = DEFAULT_BUFFER_SIZE_INDEX;
      channelCountCombo.SelectedIndex = DEFAULT_CHANNELS_INDEX;
      if (File.Exists(settingsPath))
      {
        StreamReader rdr = new StreamReader(settingsPath);
        string settingsjs = rdr.ReadToEnd();
        rdr.Close();

        JavaScriptSerializer jss = new JavaScriptSerializer();

        // Any exception during deserialization or mapping is swallowed, so whatever selections
        // were already applied are kept.
        try
        {
          var settings = jss.Deserialize<AsioConfigFile>(settingsjs);
          // Buffer sizes map to item positions 0 to 6, doubling from 32 to 2048. Any other value
          // falls back to the 128 item.
          switch (settings.PreferredBufferSize)
          {
            case 32:
              cboBufferSize.SelectedIndex = 0;
              break;
            case 64:
              cboBufferSize.SelectedIndex = 1;
              break;
            case 128:
              cboBufferSize.SelectedIndex = BUFFER_SIZE_128_INDEX;
              break;
            case 256:
              cboBufferSize.SelectedIndex = 3;
              break;
            case 512:
              cboBufferSize.SelectedIndex = 4;
              break;
            case 1024:
              cboBufferSize.SelectedIndex = 5;
              break;
            case 2048:
              cboBufferSize.SelectedIndex = 6;
              break;
            default:
              cboBufferSize.SelectedIndex = BUFFER_SIZE_128_INDEX;
              break;
          }

          // A channel count other than 2, 4, 8 or 16 leaves the default selection of 16.
          if (settings.ChannelCount == 2)
          {
            channelCountCombo.SelectedIndex = TWO_CHANNELS_INDEX;
          }
          else if (settings.ChannelCount == 4)
          {
            channelCountCombo.SelectedIndex = FOUR_CHANNELS_INDEX;
          }
          else if (settings.ChannelCount == 8)
          {
            channelCountCombo.SelectedIndex = EIGHT_CHANNELS_INDEX;
          }
          else if (settings.ChannelCount == 16)
          {
            channelCountCombo.SelectedIndex = SIXTEEN_CHANNELS_INDEX;
          }

          // Any other sample rate keeps the window's default of 48000.
          if (settings.SampleRate == 44100)
          {
            cboSampleRate.SelectedIndex = 0;
          }
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Create the file path and save the settings.
    /// </summary>
    /// <param name="sender">The button clicked.</param>
    /// <param name="e">Arguments of the event.</param>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
      AsioConfigFile asioConfig = new AsioConfigFile();
      // For example, index 2 gives 2 << 2 = 8 channels, and index 3 gives 16.
      asioConfig.ChannelCount = 2 << channelCountCombo.SelectedIndex;
      // The item's text is parsed as the number, so combo item content must be plain digits or
      // Int32.Parse throws.
      asioConfig.PreferredBufferSize = Int32.Parse(((ComboBoxItem)cboBufferSize.SelectedItem).Content.ToString());
      asioConfig.SampleRate = Int32.Parse(((ComboBoxItem)cboSampleRate.SelectedItem).Content.ToString());

      JavaScriptSerializer jss = new JavaScriptSerializer();
      String js = jss.Serialize(asioConfig);

      // The folder is created first because StreamWriter cannot open a file in a directory that
      // does not exist.
      Directory.CreateDirectory(Path.GetDirectoryName(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "/" + TALVOFEN_ASIO_JSON_FILEPATH));
      StreamWriter wr = new StreamWriter(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "/" + TALVOFEN_ASIO_JSON_FILEPATH);
      // Indents the single-line serializer output by hand, putting each property on its own
      // tab-indented line. Only integers are serialized, so no value contains a brace or comma
      // that would be split.
      js = js.Replace("{", "{\n\t");
      js = js.Replace("}", "\n}\n");
      js = js.Replace(",\"", ",\n\t\"");
      wr.Write(js);
      wr.Flush();
      wr.Close();
      this.Close();
    }

    private static bool ProcessIsRunningUnderCurrentUser(string processName, out System.Diagnostics.Process processUnderCurrentUser)
    {
      // Backslashes and quotes in the name are escaped for the WQL string literal. ".exe" is
      // appended because Win32_Process names include the extension.
      System.Management.ObjectQuery sq = new System.Management.ObjectQuery("Select * from Win32_Process Where Name = \"" + processName.Replace("\\", "\\\\").Replace("\"", "\\\"") + ".exe\"");
      System.Management.ManagementObjectSearcher searcher=new System.Management.ManagementObjectSearcher(sq);
      foreach (System.Management.ManagementObject mo in searcher.Get())
      {
        string[] owner = new string[] { string.Empty, string.Empty }; // owner[0] = returned user, owner[1] = returned domain
        // GetOwner returns 0 on success and fills the array with the user, then the domain. These
        // are joined as DOMAIN\USER and compared, uppercased, with the current Windows identity.
        if (System.Convert.ToInt32(mo.InvokeMethod("GetOwner", owner)) == 0
            && (owner[1] + @"\" + owner[0]).ToUpper() == System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToUpper())
        {
          // if owner.
          foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName(processName))
          {
            // if another process has same name with running.
            if (mo["Name"].ToString().ToUpper() == process.ProcessName.ToUpper() + ".EXE"
                && process.Id == Convert.ToInt32(mo["PROCESSID"]) && System.Diagnostics.Process.GetCurrentProcess().Id != process.Id)
            {
              // Reached only for a process whose id matches the WMI entry and differs from the
              // current process's id.
              processUnderCurrentUser = process;
              return true;
            }
          }
        }
      }
      processUnderCurrentUser = null;
      return false;
    }
  }
}
