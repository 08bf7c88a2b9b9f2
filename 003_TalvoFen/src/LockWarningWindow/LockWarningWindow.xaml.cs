using System.Windows;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalvoFen.LockWarningWindow
{
    /// <summary>
    /// Asks before subscribing to a locked device. OK gives DialogResult true, Cancel false.
    /// </summary>
    public partial class LockWarningWindow : ModernWindow
    {
        private ViaViewModelPreferences viaViewModelPreferences;

        /// <summary>
        /// Owner is set before the window is shown, for the CenterOwner placement in the XAML.
        /// </summary>
        public LockWarningWindow(Window owner)
        {
            Owner = owner;
            InitializeComponent();
        }

        public void setPreferences(ViaViewModelPreferences viewModelPreferences)
        {
            this.viaViewModelPreferences = viewModelPreferences;
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            if (dontShowAgainCheckButton.IsChecked == true && viaViewModelPreferences != null)
            {
                viaViewModelPreferences.setShowLockSubscriptionWarningGraphic(false);
            }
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
