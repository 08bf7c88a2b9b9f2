/*
 * Keeps one shared preferences window in a static field and fills its Locking, Network and Domain
 * tabs from the model in Refresh. Settings change events from the delegate are marshalled to the
 * UI thread and call Refresh again. Refresh rebuilds the interface list, tagging each entry with
 * its interface index and selecting the current one, while the refreshing flag is set. A user's
 * selection is mapped back to the model's interface by index and passed to setInterface. Lock and
 * unlock go through the system view model, report any failure, and refresh.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalvoFen
{
    /// <summary>
    /// Preferences with Locking, Network and Domain tabs, filled from the model. One window is
    /// shared; closing it or ResetEntireWindow drops it, so the next GetPreferencesWindow builds a
    /// fresh one against the current connection.
    /// </summary>
    public partial class PreferencesMainView : ModernWindow
    {
        /// <summary>
        /// Null when no window is open or after a reset.
        /// </summary>
        private static PreferencesMainView preferencesWindow;

        /// <summary>
        /// The delegate this window listens to. It is null when there was none or after
        /// stopListening.
        /// </summary>
        private SettingsViewModelDelegate settingsViewModelDelegate;

        /// <summary>
        /// Set while the interface list is refilled, so only a user's choice calls setInterface.
        /// </summary>
        private bool refreshing;

        public static PreferencesMainView GetPreferencesWindow()
        {
            if (preferencesWindow == null)
            {
                preferencesWindow = new PreferencesMainView();
            }

            return preferencesWindow;
        }

        public static void ResetEntireWindow()
        {
            PreferencesMainView window = preferencesWindow;
            // The field is cleared before Close, so a GetPreferencesWindow call made while closing
            // builds a new window. It also means the Closed handler leaves the field alone.
            preferencesWindow = null;
            if (window != null)
            {
                // Unsubscribing here makes the later call from the Closed handler a no-op, because
                // the delegate is already null.
                window.stopListening();
                window.Close();
            }
        }

        private PreferencesMainView()
        {
            InitializeComponent();

            // The delegate only exists once connected; a window opened before that is not refreshed.
            settingsViewModelDelegate = ModelContainer.GetContainer().SettingsViewModelDelegate();
            if (settingsViewModelDelegate != null)
            {
                settingsViewModelDelegate.OnSettingsViewModelChange += settingsViewModelChanged;
            }

            Refresh();
        }

        /// <summary>
        /// These selectors only set the selected tab, so they work on the shared window whether or
        /// not it is showing.
        /// </summary>
        public void PickLockingTabOnOpen()
        {
            tabControl.SelectedItem = lockingTab;
        }

        public void PickNetworkTabOnOpen()
        {
            tabControl.SelectedItem = networkTab;
        }

        public void PickDomainTabOnOpen()
        {
            tabControl.SelectedItem = domainTab;
        }

        private void settingsViewModelChanged()
        {
            // The event may arrive off the UI thread, and Refresh writes to controls.
            InvokeHelper.InvokeUIThreadHighPriority(Refresh);
        }

        private void stopListening()
        {
            if (settingsViewModelDelegate != null)
            {
                settingsViewModelDelegate.OnSettingsViewModelChange -= settingsViewModelChanged;
                settingsViewModelDelegate = null;
            }
        }

        private void Refresh()
        {
            IRialtoModel model = ModelContainer.GetContainer().GetRialtoModel();

            bool locked = model.getCurrentState().isDeviceLocked();
            txtLockState.Text = locked ? "This device is locked." : "This device is not locked.";
            // Only the action that changes the current state is enabled: Lock when unlocked,
            // Unlock when locked.
            lockButton.IsEnabled = !locked;
            unlockButton.IsEnabled = locked;

            // Clearing and refilling the list, and setting SelectedItem below, all raise
            // SelectionChanged. The flag makes that handler return before it calls setInterface.
            refreshing = true;
            interfaceList.Items.Clear();
            uint currentIndex = model.getCurrentNetworkInterface().getInterfaceIndex();
            foreach (RialtoAvailableInterface availableInterface in model.getAvailableInterfaces())
            {
                ListBoxItem item = new ListBoxItem();
                item.Content = availableInterface.getInterfaceName();
                // The interface index is stored in Tag, so selection handling can find the
                // interface again later.
                item.Tag = availableInterface.getInterfaceIndex();
                interfaceList.Items.Add(item);
                // If no interface matches the current index, the list is left with no selection.
                if ((uint)item.Tag == currentIndex)
                {
                    interfaceList.SelectedItem = item;
                }
            }
            // The flag is reset only on normal completion; it stays set if an exception leaves the
            // loop early.
            refreshing = false;

            IRialtoDomainInfo domainInfo = model.getDomainInfo();
            txtEnrolled.Text = domainInfo.isEnrolled() ? "Yes" : "No";
            txtDomainName.Text = domainInfo.getDomainName();
            txtConnected.Text = domainInfo.isConnected() ? "Yes" : "No";
            txtLocalAccess.Text = domainInfo.getLocalAccess().ToString();
            txtRemoteAccess.Text = domainInfo.getRemoteAccess().ToString();
        }

        private void lockButton_Click(object sender, RoutedEventArgs e)
        {
            ViaSystemViewModel systemViewModel = ModelContainer.GetContainer().GetSystemViewModel();
            // Locking counts as failed when there is no system view model.
            bool locked = systemViewModel != null && systemViewModel.lockDevice(pinBox.Password);
            txtLockError.Text = locked ? "" : "The device could not be locked.";
            // The PIN box is cleared whether or not the lock succeeded.
            pinBox.Clear();
            // Refreshing updates the lock text and the enabled state of both buttons.
            Refresh();
        }

        private void unlockButton_Click(object sender, RoutedEventArgs e)
        {
            ViaSystemViewModel systemViewModel = ModelContainer.GetContainer().GetSystemViewModel();
            bool unlocked = systemViewModel != null && systemViewModel.unlockDevice();
            txtLockError.Text = unlocked ? "" : "The device could not be unlocked.";
            Refresh();
        }

        /// <summary>
        /// The interface is looked up again by index, as the model may have replaced the list since
        /// it was shown.
        /// </summary>
        private void interfaceList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListBoxItem item = interfaceList.SelectedItem as ListBoxItem;
            // A null item comes from the selection being cleared, for example by Items.Clear in
            // Refresh.
            if (refreshing || item == null)
            {
                return;
            }

            foreach (RialtoAvailableInterface availableInterface in ModelContainer.GetContainer().GetRialtoModel().getAvailableInterfaces())
            {
                if (availableInterface.getInterfaceIndex() == (uint)item.Tag)
                {
                    ModelContainer.GetContainer().GetRialtoActions().setInterface(availableInterface);
                    // Only the first interface with a matching index is sent. If none matches,
                    // nothing is sent.
                    break;
                }
            }
        }

        private void PreferencesMainView_Closed(object sender, EventArgs e)
        {
            stopListening();
            // The static field is cleared only if it still points to this window, so an older
            // window closing after a reset does not drop a newer one.
            if (preferencesWindow == this)
            {
                preferencesWindow = null;
            }
        }
    }
}
