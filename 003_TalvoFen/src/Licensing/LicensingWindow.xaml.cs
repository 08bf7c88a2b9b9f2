/*
 * Keeps one shared licensing window in a static field, and GetLicensingWindow creates it on
 * demand. The constructor subscribes to the licence flow event of the settings delegate, if one
 * exists. Refresh reads the current licence info from the model into the two text fields. Closing
 * the window or calling ResetEntireWindow unsubscribes and clears the static field, so the next
 * request builds a new window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalvoFen.Licensing
{
    /// <summary>
    /// Shows the licence state and activates a licence ID through the manager. One window is
    /// shared; closing it or ResetEntireWindow drops it.
    /// </summary>
    public partial class LicensingWindow : ModernWindow
    {
        /// <summary>
        /// Null when no window is open or after a reset.
        /// </summary>
        private static LicensingWindow licensingWindow;

        /// <summary>
        /// The delegate this window listens to. It is null when there was none or after
        /// stopListening.
        /// </summary>
        private SettingsViewModelDelegate settingsViewModelDelegate;

        public static LicensingWindow GetLicensingWindow()
        {
            if (licensingWindow == null)
            {
                licensingWindow = new LicensingWindow();
            }

            return licensingWindow;
        }

        public static void ResetEntireWindow()
        {
            LicensingWindow window = licensingWindow;
            // The field is cleared before Close, so the Closed handler finds it no longer equal to
            // this window and leaves it alone.
            licensingWindow = null;
            if (window != null)
            {
                // Unsubscribing here makes the second stopListening call from the Closed handler a
                // no-op, because the delegate is already null.
                window.stopListening();
                window.Close();
            }
        }

        private LicensingWindow()
        {
            InitializeComponent();

            // This can be null, in which case the window shows licence info only from construction
            // and from its own refreshes.
            settingsViewModelDelegate = ModelContainer.GetContainer().SettingsViewModelDelegate();
            if (settingsViewModelDelegate != null)
            {
                settingsViewModelDelegate.OnLicenseFlowNeedsUpdate += licenseFlowNeedsUpdate;
            }

            Refresh();
        }

        private void licenseFlowNeedsUpdate()
        {
            // The event may be raised off the UI thread, and Refresh writes to controls, so it is
            // marshalled first.
            InvokeHelper.InvokeUIThreadHighPriority(Refresh);
        }

        private void stopListening()
        {
            if (settingsViewModelDelegate != null)
            {
                settingsViewModelDelegate.OnLicenseFlowNeedsUpdate -= licenseFlowNeedsUpdate;
                settingsViewModelDelegate = null;
            }
        }

        private void Refresh()
        {
            IRialtoLicenseInfo licenseInfo = ModelContainer.GetContainer().GetRialtoModel().getCurrentLicenseInfo();
            txtActivated.Text = licenseInfo.getIsActivated() ? "TalvoFen is activated." : "TalvoFen is not activated.";
            txtMessage.Text = licenseInfo.getMessage();
        }

        /// <summary>
        /// Activate is only enabled for an ID the system view model accepts.
        /// </summary>
        private void txtLicenseId_TextChanged(object sender, TextChangedEventArgs e)
        {
            ViaSystemViewModel systemViewModel = ModelContainer.GetContainer().GetSystemViewModel();
            // The button stays disabled when there is no system view model.
            activateButton.IsEnabled = systemViewModel != null && systemViewModel.isLicenseIdValid(txtLicenseId.Text.Trim());
        }

        /// <summary>
        /// The manager answers later; OnLicenseFlowNeedsUpdate then shows the outcome.
        /// </summary>
        private void activateButton_Click(object sender, RoutedEventArgs e)
        {
            // The same trimmed text that enabled the button is what gets activated.
            RialtoLicenseActivationInfo activationInfo = new RialtoLicenseActivationInfo(txtLicenseId.Text.Trim());
            ModelContainer.GetContainer().GetRialtoActions().activateLicense(activationInfo);
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void LicensingWindow_Closed(object sender, EventArgs e)
        {
            stopListening();
            // The static field is cleared only if it still points to this window, so an older
            // window closing after a reset does not drop a newer one.
            if (licensingWindow == this)
            {
                licensingWindow = null;
            }
        }
    }
}
