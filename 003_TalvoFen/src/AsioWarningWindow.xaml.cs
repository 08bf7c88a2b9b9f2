/*
 * A dialog warning about ASIO devices that reports OK or Cancel through DialogResult. On OK with
 * the don't-ask-again box checked, it turns off the preference that shows this dialog. If
 * setPreferences was never called, that choice is dropped.
 */
using System.Windows;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalvoFen
{
    public partial class AsioWarningWindow : ModernWindow
    {
        private ViaViewModelPreferences viaViewModelPreferences;

        public AsioWarningWindow(Window owner)
        {
            Owner = owner;
            InitializeComponent();
        }

        public void setPreferences(ViaViewModelPreferences viewModelPreferences)
        {
            this.viaViewModelPreferences = viewModelPreferences;
        }

        private void openAsioHelp_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://software-links.example/docs/help/asio_devices.html");
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so an indeterminate (null) state counts as unchecked.
            if (dontAskAgainCheckButton.IsChecked == true)
            {
                if (viaViewModelPreferences != null)
                {
                    viaViewModelPreferences.setShowAsioWarningWindow(false);
                }
            }
            // Setting DialogResult requires the window to have been opened with ShowDialog, and it
            // hands the result back to that call.
            DialogResult = true;
            Close();
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
