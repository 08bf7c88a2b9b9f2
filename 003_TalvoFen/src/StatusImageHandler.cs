/*
 * Maintains the row of status icons in the main window's status grid: link down, network issues,
 * audio device problems, device locked, out of resources and domain membership. UpdateStatusImages
 * reads the model's current state, adds or removes each icon in displayedImages and sets its
 * tooltip. UpdateStatusImageUI then takes every icon off the grid and re-adds the displayed ones
 * from right to left, spaced by their widths. displayedImages keeps the order in which icons were
 * first shown, so a visible icon keeps its place while others come and go. Clicking an icon opens
 * a preferences tab or a Windows tool; the out-of-resources icon has no click handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Diagnostics;
using TalvoFen.StringResources;

namespace TalvoFen
{
    public class StatusImageHandler
    {
        /// <summary>
        /// These are tooltip texts for defaultAudioDeviceImg. Each base sentence is joined with a
        /// suffix that starts with a newline, so the hint shows on its own tooltip line.
        /// </summary>
        private const string NOT_DEFAULT_INPUT_DEVICE = "To use TalvoFen, change the Windows default input sound device to TalvoFen in Windows Sound Settings.";
		private const string NOT_DEFAULT_OUTPUT_DEVICE = "To use TalvoFen, change the Windows default output sound device to TalvoFen in Windows Sound Settings.";
		private const string NOT_DEFAULT_INPUT_AND_OUTPUT_DEVICE = "To use TalvoFen, change the Windows default input and output sound device to TalvoFen in Windows Sound Settings.";

		/// <summary>
		/// Suffix for the not-default case; the click handler then opens the Sound control panel.
		/// </summary>
		private const string NOT_DEFAULT_DEVICE_OPEN_SOUND_SETTINGS = "\nClick the icon to show the settings.";

        private const string VSC_INPUT_DEVICE_NOT_ENABLED = "TalvoFen input sound device is not enabled.";
        private const string VSC_OUTPUT_DEVICE_NOT_ENABLED = "TalvoFen output sound device is not enabled.";
        private const string VSC_INPUT_AND_OUTPUT_DEVICE_NOT_ENABLED = "TalvoFen input and output sound devices are not enabled.";
        /// <summary>
        /// Suffix for the not-running issue; the click handler then opens Device Manager.
        /// </summary>
        private const string VSC_DEVICE_NOT_ENABLED_TROUBLESHOOT = "\nEnable the TalvoFen sound device in Windows Device Manager by clicking the icon.";
        /// <summary>
        /// Suffix for the disabled issue; the click handler then opens the Sound control panel.
        /// </summary>
        private const string VSC_DEVICE_IN_DISABLED_STATE_TROUBLESHOOT = "\nEnable the TalvoFen sound device in Windows Sound Settings by clicking the icon.";

        private const string VSC_INPUT_DEVICE_NOT_INSTALLED = "TalvoFen input sound device is not installed.";
        private const string VSC_OUTPUT_DEVICE_NOT_INSTALLED = "TalvoFen output sound device is not installed.";
        private const string VSC_INPUT_AND_OUTPUT_DEVICE_NOT_INSTALLED = "TalvoFen input and output sound devices are not installed.";
        /// <summary>
        /// Suffix for the not-installed issue; the click handler does nothing in that case.
        /// </summary>
        private const string VSC_DEVICE_NOT_INSTALLED_TROUBLESHOOT = "\nPlease reinstall TalvoFen.";


        /// <summary>
        /// Horizontal gap, in layout units, added after each icon's width.
        /// </summary>
        private const int INTER_IMAGE_MARGIN = 10;
        /// <summary>
        /// Right margin of the rightmost icon. Each later icon is pushed further left from here.
        /// The right margins set in the constructor are overwritten at layout.
        /// </summary>
        private const int RIGHT_MARGIN_BASE_OFFSET = 265;

        private Grid statusImageGrid;
        private Image networkStatusImg;
        private Image networkIssuesImg;
        private Image defaultAudioDeviceImg;
        private Image lockDeviceImg;
        private Image outOfResourcesImg;
        private Image domainDeviceImg;


        /// <summary>
        /// Icons to show, in the order they were first added. This order alone decides the layout
        /// in UpdateStatusImageUI.
        /// </summary>
        private List<Image> displayedImages;
        /// <summary>
        /// Every icon this class may place on the grid. ClearUIImages uses it to remove all of
        /// them, whichever are shown.
        /// </summary>
        private List<Image> allImages;

        private MainWindow mainWindowHandle;

        /// <summary>
        /// The two sources for domainDeviceImg. They are created once and swapped according to the
        /// domain connection state, not rebuilt on each update.
        /// </summary>
        private BitmapImage domainsImg = 
            new BitmapImage(new Uri("/Images/domains-32x32.png", UriKind.Relative));

        private BitmapImage domainsWarningImg =
            new BitmapImage(new Uri("/Images/domains-warning-32x32.png", UriKind.Relative));

        /// <summary>
        /// Each icon is built once, aligned to the top right, with its own size and top offset.
        /// Layout replaces only the Right margin, so the top offsets set here (-1, -4, -10 and so
        /// on) stay in effect. Nothing is added to the grid until UpdateStatusImages runs.
        /// </summary>
        public StatusImageHandler(Grid mainWindowStatusImageGrid, MainWindow mainWindow)
        {
            statusImageGrid = mainWindowStatusImageGrid;
            mainWindowHandle = mainWindow;

            networkStatusImg = new System.Windows.Controls.Image();
            networkStatusImg.Source = new BitmapImage(new Uri("/Images/ViaDisconnected.png", UriKind.Relative));
            networkStatusImg.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            networkStatusImg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            networkStatusImg.Width = 50;
            networkStatusImg.Height = 13;
            networkStatusImg.Margin = new System.Windows.Thickness(0, -1, RIGHT_MARGIN_BASE_OFFSET, 0);
            networkStatusImg.Visibility = Visibility.Visible;
            networkStatusImg.MouseDown += new MouseButtonEventHandler(networkImgs_MouseDown);

            networkIssuesImg = new System.Windows.Controls.Image();
            networkIssuesImg.Source = new BitmapImage(new Uri("/Images/badNetworkIcon.png", UriKind.Relative));
            networkIssuesImg.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            networkIssuesImg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            networkIssuesImg.Width = 51;
            networkIssuesImg.Height = 19;
            networkIssuesImg.Margin = new System.Windows.Thickness(0, -4, RIGHT_MARGIN_BASE_OFFSET - 1, 0);
            networkIssuesImg.Visibility = Visibility.Visible;
            // Both network icons share one handler, which opens preferences on the network tab.
            networkIssuesImg.MouseDown += new MouseButtonEventHandler(networkImgs_MouseDown);

            defaultAudioDeviceImg = new System.Windows.Controls.Image();
            defaultAudioDeviceImg.Source = new BitmapImage(new Uri("/Images/ViaNotDefaultDevice.png", UriKind.Relative));
            defaultAudioDeviceImg.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            defaultAudioDeviceImg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            defaultAudioDeviceImg.Width = 29;
            defaultAudioDeviceImg.Height = 30;
            defaultAudioDeviceImg.Margin = new System.Windows.Thickness(0, -10, RIGHT_MARGIN_BASE_OFFSET + 2, 0);
            defaultAudioDeviceImg.Visibility = Visibility.Visible;
            defaultAudioDeviceImg.MouseDown += new MouseButtonEventHandler(defaultAudioDeviceImg_MouseDown);

            lockDeviceImg = new System.Windows.Controls.Image();
            lockDeviceImg.Source = new BitmapImage(new Uri("/Images/lock-circle.png", UriKind.Relative));
            lockDeviceImg.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            lockDeviceImg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            lockDeviceImg.Width = 32;
            lockDeviceImg.Height = 32;
            lockDeviceImg.Margin = new System.Windows.Thickness(0, -10, RIGHT_MARGIN_BASE_OFFSET + 2, 0);
            lockDeviceImg.ToolTip = "Device is locked";
            lockDeviceImg.Visibility = Visibility.Visible;
            lockDeviceImg.MouseDown += new MouseButtonEventHandler(lockDeviceImg_MouseDown);

            outOfResourcesImg = new System.Windows.Controls.Image();
            outOfResourcesImg.Source = new BitmapImage(new Uri("/Images/ViaOutOfResources.png", UriKind.Relative));
            outOfResourcesImg.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            outOfResourcesImg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            outOfResourcesImg.Width = 41;
            outOfResourcesImg.Height = 21;
            outOfResourcesImg.Margin = new System.Windows.Thickness(0, -5, RIGHT_MARGIN_BASE_OFFSET + 2, 0);
            // This icon gets no MouseDown handler, so clicking it does nothing.
            outOfResourcesImg.ToolTip = UIStrings.ViaOutOfResourcesTooltip;
            outOfResourcesImg.Visibility = Visibility.Visible;

            domainDeviceImg = new System.Windows.Controls.Image();
            // Starts on the normal domain image; UpdateStatusImages switches it to the warning
            // image when the domain is not connected.
            domainDeviceImg.Source = domainsImg;
            domainDeviceImg.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            domainDeviceImg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            domainDeviceImg.Width = 29;
            domainDeviceImg.Height = 29;
            domainDeviceImg.Margin = new System.Windows.Thickness(0, -9, RIGHT_MARGIN_BASE_OFFSET + 2, 0);
            domainDeviceImg.ToolTip = "Device is in a Dante Domain";
            domainDeviceImg.Visibility = Visibility.Visible;
            domainDeviceImg.MouseDown += new MouseButtonEventHandler(domainDeviceImg_MouseDown);

            displayedImages = new List<Image>();
            allImages = new List<Image>();
            allImages.Add(networkStatusImg);
            allImages.Add(networkIssuesImg);
            allImages.Add(defaultAudioDeviceImg);
            allImages.Add(lockDeviceImg);
            allImages.Add(outOfResourcesImg);
            // The order of allImages only matters for removal; layout follows displayedImages.
            allImages.Add(domainDeviceImg);
        }

        private void lockDeviceImg_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Each preferences handler fetches the window, makes the main window its owner and
            // picks a tab before ShowDialog. ShowDialog is modal and returns only when the window
            // closes.
            PreferencesMainView pview = PreferencesMainView.GetPreferencesWindow();
            pview.Owner = mainWindowHandle;
            pview.PickLockingTabOnOpen();
            pview.ShowDialog();
        }

        private void networkImgs_MouseDown(object sender, MouseButtonEventArgs e)
        {
            PreferencesMainView pview = PreferencesMainView.GetPreferencesWindow();
            pview.Owner = mainWindowHandle;
            pview.PickNetworkTabOnOpen();
            pview.ShowDialog();

        }

		private void defaultAudioDeviceImg_MouseDown(object sender, MouseButtonEventArgs e)
		{
			// The state is re-read at click time. Not installed does nothing, and not running
			// opens Device Manager. Only after those two checks are disabled and not-default
			// handled, together, by opening the Sound control panel. Issues this handler does not
			// test, such as the drivers-missing pair, lead to no action.
			IRialtoState state = ModelContainer.GetContainer().GetRialtoModel().getCurrentState();
			bool notDefaultInputDevice = state.hasSystemIssue(RialtoSystemIssue.VIA_NOT_DEFAULT_INPUT);
			bool notDefaultOutputDevice = state.hasSystemIssue(RialtoSystemIssue.VIA_NOT_DEFAULT_OUTPUT);
            bool inputDeviceDisabled = state.hasSystemIssue(RialtoSystemIssue.VIA_INPUT_DEVICE_DISABLED);
            bool outputDeviceDisabled = state.hasSystemIssue(RialtoSystemIssue.VIA_OUTPUT_DEVICE_DISABLED);
            bool inputDevicesNotEnabled = state.hasSystemIssue(RialtoSystemIssue.VIA_INPUT_DEVICE_NOT_RUNNING);
            bool outputDevicesNotEnabled = state.hasSystemIssue(RialtoSystemIssue.VIA_OUTPUT_DEVICE_NOT_RUNNING);
			bool noInputDeviceDetected = state.hasSystemIssue(RialtoSystemIssue.VIA_INPUT_DEVICE_NOT_INSTALLED);
			bool noOutputDeviceDetected = state.hasSystemIssue(RialtoSystemIssue.VIA_OUTPUT_DEVICE_NOT_INSTALLED);


            // Not installed for either direction: there is nothing to open, and the tooltip points
            // to reinstalling.
            if (noInputDeviceDetected || noOutputDeviceDetected)
            {
                return;
            }

            if (outputDevicesNotEnabled || inputDevicesNotEnabled)
		    {
                // Not running for either direction opens Device Manager, as the tooltip says.
                Process.Start(new ProcessStartInfo("devmgmt.msc"));
			    return;
            }

			if (notDefaultOutputDevice || notDefaultInputDevice || outputDeviceDisabled || inputDeviceDisabled)
			{
				ProcessStartInfo startInfo;
                // As in the tooltip, a disabled device comes before a device that is not the
                // default, and output before input: output opens the playback tab, input ",1" the
                // recording tab of the Sound control panel.
                if (outputDeviceDisabled || (notDefaultOutputDevice && !inputDeviceDisabled))
				{
					startInfo = new ProcessStartInfo("mmsys.cpl");
				}
				else
				{
					// For example, with the input disabled and the output only not default,
					// outputDeviceDisabled is false and the second term fails because
					// inputDeviceDisabled is true, so the recording tab opens.
					startInfo = new ProcessStartInfo("mmsys.cpl",",1");
				}
				Process.Start(startInfo);
			}

        }

        private void domainDeviceImg_MouseDown(object sender, MouseButtonEventArgs e)
        {
            PreferencesMainView pview = PreferencesMainView.GetPreferencesWindow();
            pview.Owner = mainWindowHandle;
            pview.PickDomainTabOnOpen();
            pview.ShowDialog();
        }

        private void ClearUIImages()
        {
            // Only icons listed in allImages are removed, so any other children of the grid stay
            // in place.
            foreach (System.Windows.Controls.Image img in allImages)
            {
                statusImageGrid.Children.Remove(img);
            }
        }

        public void UpdateStatusImages()
        {
            //Window_Closed is called at weird times. This is the first guard to avoid calling GetCurrentState on the non-existent RialtoModel
            IRialtoState state = ModelContainer.GetContainer().GetRialtoModel().getCurrentState();
            // When the model is not running, all icons are removed and the list is emptied. On the
            // next running update, icons are re-added in a fresh first-seen order.
            if (!state.isRunning())
            {
                displayedImages.Clear();
                ClearUIImages();
                return;
            }

            bool notDefaultInputDevice = state.hasSystemIssue(RialtoSystemIssue.VIA_NOT_DEFAULT_INPUT);
            bool notDefaultOutputDevice = state.hasSystemIssue(RialtoSystemIssue.VIA_NOT_DEFAULT_OUTPUT);
            bool outOfResources = state.hasSystemIssue(RialtoSystemIssue.INSUFFICIENT_RESOURCES);
            bool inputDeviceDisabled = state.hasSystemIssue(RialtoSystemIssue.VIA_INPUT_DEVICE_DISABLED);
            bool outputDeviceDisabled = state.hasSystemIssue(RialtoSystemIssue.VIA_OUTPUT_DEVICE_DISABLED);
            bool noInputDeviceDetected = state.hasSystemIssue(RialtoSystemIssue.VIA_INPUT_DEVICE_NOT_INSTALLED);
            bool noOutputDeviceDetected = state.hasSystemIssue(RialtoSystemIssue.VIA_OUTPUT_DEVICE_NOT_INSTALLED);
            bool inputDeviceNotEnabled = state.hasSystemIssue(RialtoSystemIssue.VIA_INPUT_DEVICE_NOT_RUNNING);
            bool outputDeviceNotEnabled = state.hasSystemIssue(RialtoSystemIssue.VIA_OUTPUT_DEVICE_NOT_RUNNING);
            bool driversMissingInputDevice = state.hasSystemIssue(RialtoSystemIssue.VIA_INPUT_DEVICE_NOT_AVAILABLE);
            bool driversMissingOutputDevice = state.hasSystemIssue(RialtoSystemIssue.VIA_OUTPUT_DEVICE_NOT_AVAILABLE);


            // The audio tooltip follows a fixed precedence in which the first match wins: not
            // installed, not running, disabled, drivers missing, then not default. Within each
            // case the text is for both directions, input only or output only. For example, with
            // the output not running and the input not default, only the output not-enabled text
            // with the Device Manager suffix is shown.
            if (noInputDeviceDetected || noOutputDeviceDetected)
            {
                if (noInputDeviceDetected && noOutputDeviceDetected)
                {
                    defaultAudioDeviceImg.ToolTip = VSC_INPUT_AND_OUTPUT_DEVICE_NOT_INSTALLED + VSC_DEVICE_NOT_INSTALLED_TROUBLESHOOT;
                }
                else if (noInputDeviceDetected)
                {
                    defaultAudioDeviceImg.ToolTip = VSC_INPUT_DEVICE_NOT_INSTALLED + VSC_DEVICE_NOT_INSTALLED_TROUBLESHOOT;
                }
                else
                {
                    defaultAudioDeviceImg.ToolTip = VSC_OUTPUT_DEVICE_NOT_INSTALLED + VSC_DEVICE_NOT_INSTALLED_TROUBLESHOOT;
                }

                if (!displayedImages.Contains(defaultAudioDeviceImg)) displayedImages.Add(defaultAudioDeviceImg);
            }
            else if (inputDeviceNotEnabled || outputDeviceNotEnabled)
            {
                if (inputDeviceNotEnabled && outputDeviceNotEnabled)
                {
                    defaultAudioDeviceImg.ToolTip = VSC_INPUT_AND_OUTPUT_DEVICE_NOT_ENABLED + VSC_DEVICE_NOT_ENABLED_TROUBLESHOOT;
                }
                else if (inputDeviceNotEnabled)
                {
                    defaultAudioDeviceImg.ToolTip = VSC_INPUT_DEVICE_NOT_ENABLED + VSC_DEVICE_NOT_ENABLED_TROUBLESHOOT;
                }
                else
                {
                    defaultAudioDeviceImg.ToolTip = VSC_OUTPUT_DEVICE_NOT_ENABLED + VSC_DEVICE_NOT_ENABLED_TROUBLESHOOT;
                }

                if (!displayedImages.Contains(defaultAudioDeviceImg)) displayedImages.Add(defaultAudioDeviceImg);
            }
            else if (inputDeviceDisabled || outputDeviceDisabled)
            {
                if (inputDeviceDisabled && outputDeviceDisabled)
                {
                    defaultAudioDeviceImg.ToolTip = VSC_INPUT_AND_OUTPUT_DEVICE_NOT_ENABLED + VSC_DEVICE_IN_DISABLED_STATE_TROUBLESHOOT;
                }
                else if (inputDeviceDisabled)
                {
                    defaultAudioDeviceImg.ToolTip = VSC_INPUT_DEVICE_NOT_ENABLED + VSC_DEVICE_IN_DISABLED_STATE_TROUBLESHOOT;
                }
                else
                {
                    defaultAudioDeviceImg.ToolTip = VSC_OUTPUT_DEVICE_NOT_ENABLED + VSC_DEVICE_IN_DISABLED_STATE_TROUBLESHOOT;
                }

                if (!displayedImages.Contains(defaultAudioDeviceImg)) displayedImages.Add(defaultAudioDeviceImg);
            }
            else if (driversMissingInputDevice || driversMissingOutputDevice)
            {
                // The drivers-missing texts reuse the not-enabled sentences without a
                // troubleshooting suffix.
                if (driversMissingInputDevice && driversMissingOutputDevice)
                {
                    defaultAudioDeviceImg.ToolTip = VSC_INPUT_AND_OUTPUT_DEVICE_NOT_ENABLED;
                }
                else if (driversMissingInputDevice)
                {
                    defaultAudioDeviceImg.ToolTip = VSC_INPUT_DEVICE_NOT_ENABLED;
                }
                else
                {
                    defaultAudioDeviceImg.ToolTip = VSC_OUTPUT_DEVICE_NOT_ENABLED;
                }

                if (!displayedImages.Contains(defaultAudioDeviceImg)) displayedImages.Add(defaultAudioDeviceImg);

            }
            else if (notDefaultInputDevice || notDefaultOutputDevice)
            {
                if (notDefaultInputDevice && notDefaultOutputDevice)
                    defaultAudioDeviceImg.ToolTip =
                                NOT_DEFAULT_INPUT_AND_OUTPUT_DEVICE +
                                NOT_DEFAULT_DEVICE_OPEN_SOUND_SETTINGS;
                else if (notDefaultInputDevice)
                {
                    defaultAudioDeviceImg.ToolTip =
                                NOT_DEFAULT_INPUT_DEVICE +
                                NOT_DEFAULT_DEVICE_OPEN_SOUND_SETTINGS;
                }
                else
                {
                    defaultAudioDeviceImg.ToolTip =
                                NOT_DEFAULT_OUTPUT_DEVICE +
                                NOT_DEFAULT_DEVICE_OPEN_SOUND_SETTINGS;
                }

                if (!displayedImages.Contains(defaultAudioDeviceImg)) displayedImages.Add(defaultAudioDeviceImg);
            }
            else
            {
                // With no audio issue the icon leaves the list. Its tooltip keeps the last text
                // but is not shown.
                if (displayedImages.Contains(defaultAudioDeviceImg)) displayedImages.Remove(defaultAudioDeviceImg);
            }

            RialtoNetworkInterface currentInterface = ModelContainer.GetContainer().GetRialtoModel().getCurrentNetworkInterface();
            // The two network icons are exclusive. Link down shows networkStatusImg and hides the
            // issues icon. Link up hides networkStatusImg and shows the issues icon only while the
            // model reports at least one issue.
            if (!currentInterface.isLinkUp())
            {
                // An empty interface name means no interface is chosen, which is reported instead
                // of a cabling problem.
                if (String.IsNullOrEmpty(currentInterface.getInterfaceName()))
                {
                    networkStatusImg.ToolTip = "No network interface is selected. Please select a network interface.";
                }
                else
                {
                    networkStatusImg.ToolTip = "You are not physically connected to an Ethernet network. Please check your computer's network connectivity.";
                }

                if (!displayedImages.Contains(networkStatusImg)) displayedImages.Add(networkStatusImg);

                if (displayedImages.Contains(networkIssuesImg)) displayedImages.Remove(networkIssuesImg);
            }
            else
            {
                if (displayedImages.Contains(networkStatusImg)) displayedImages.Remove(networkStatusImg);

                StringList networkIssues = ModelContainer.GetContainer().GetRialtoModel().getNetworkIssues();

                if (networkIssues.Count > 0)
                {
                    // Only the first issue reaches the tooltip; any others are not shown.
                    networkIssuesImg.ToolTip = networkIssues[0];
                    if (!displayedImages.Contains(networkIssuesImg)) displayedImages.Add(networkIssuesImg);
                }
                else if (displayedImages.Contains(networkIssuesImg)) displayedImages.Remove(networkIssuesImg);
            }

            // The lock flag comes from a new getCurrentState call, not from the state read at the
            // top.
            if (ModelContainer.GetContainer().GetRialtoModel().getCurrentState().isDeviceLocked())
            {
                if (!displayedImages.Contains(lockDeviceImg)) displayedImages.Add(lockDeviceImg);
            }
            else
            {
                if (displayedImages.Contains(lockDeviceImg)) displayedImages.Remove(lockDeviceImg);
            }

            if (outOfResources)
            {
                if (!displayedImages.Contains(outOfResourcesImg)) displayedImages.Add(outOfResourcesImg);
            }
            else
            {
                if (displayedImages.Contains(outOfResourcesImg)) displayedImages.Remove(outOfResourcesImg);
            }

            // The domain icon shows while the device is enrolled. Its image switches to the
            // warning version while the domain is not connected, and getDomainTooltip rebuilds its
            // tooltip on every update.
            if (ModelContainer.GetContainer().GetRialtoModel().getDomainInfo().isEnrolled())
            {
                if (!displayedImages.Contains(domainDeviceImg)) displayedImages.Add(domainDeviceImg);

                if (!ModelContainer.GetContainer().GetRialtoModel().getDomainInfo().isConnected())
                {
                    domainDeviceImg.Source = domainsWarningImg;
                }
                else
                {
                    domainDeviceImg.Source = domainsImg;
                }

                domainDeviceImg.ToolTip = getDomainTooltip(ModelContainer.GetContainer().GetRialtoModel().getDomainInfo());
            }
            else
            {
                if (displayedImages.Contains(domainDeviceImg)) displayedImages.Remove(domainDeviceImg);
            }

            // Layout runs after every update, even when the list is unchanged, and re-creates the
            // grid's icon children each time.
            UpdateStatusImageUI();
        }

        /// <summary>
        /// Returns the tooltip as an object, ready for ToolTip. When not connected, the device name
        /// fills the localized resource's format argument. When connected, a non-empty domain name
        /// such as Studio gives `&lt;device&gt; is enrolled in the "Studio" Domain`; an empty name
        /// gives the generic line.
        /// </summary>
        private object getDomainTooltip(IRialtoDomainInfo domainInfo)
        {
            string deviceName = ModelContainer.GetContainer().getDeviceName();
            if(!domainInfo.isConnected())
            {
                return string.Format(UIStrings.ViaDeviceEnrolledCantContactManager, deviceName);
            }
            else
            {
                if (domainInfo.getDomainName().Length > 0)
                {
                    return deviceName + " is enrolled in the \"" + domainInfo.getDomainName() + "\" Domain";
                }
                else
                {
                    return deviceName + " is in a Dante Domain";
                }
            }
        }

        private void UpdateStatusImageUI()
        {
            // All displayed icons are removed first, so re-adding them cannot duplicate a grid
            // child and the grid order follows the list.
            ClearUIImages();

            // Each right margin is the base offset plus the widths and gaps of the icons before
            // it. For example, networkStatusImg (width 50), then lockDeviceImg (32), then
            // domainDeviceImg get margins of 265, 325 and 367.
            int imgRightMargin = RIGHT_MARGIN_BASE_OFFSET;

            foreach (System.Windows.Controls.Image img in displayedImages)
            {
                // Thickness is a struct, so it is copied, changed and assigned back. Only Right
                // changes; the top offset from the constructor stays.
                Thickness margins = img.Margin;
                margins.Right = imgRightMargin;
                img.Margin = margins;
                statusImageGrid.Children.Add(img);
                // Width is cast to int. Every width set in the constructor is a whole number, so
                // the sum is exact.
                imgRightMargin += (int)img.Width + INTER_IMAGE_MARGIN;
            }

        }
    }
}
