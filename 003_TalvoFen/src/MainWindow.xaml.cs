using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;

namespace TalvoFen
{
    /// <summary>
    /// Main window: top bar (status images, Start/Stop, global mute, menu), the advanced view, the
    /// menu and the first-run overlay. Constructing it starts the connection to the manager.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Delay of the one-shot status image refresh, so a burst of model events gives one update.
        /// </summary>
        private const int TOOLBAR_STATUS_UPDATE_DELAY_MS = 500;

        private StatusImageHandler statusImageHandler;
        private System.Threading.Timer toolBarStatusTimer;

        public MainWindow()
        {
            InitializeComponent();

            // Created before the connection starts, as the model listener calls into them.
            statusImageHandler = new StatusImageHandler(statusImageGrid, this);
            mainMenu.Initialise(new List<MenuControlItem>
            {
                new MenuControlItem("Preferences", preferencesMenu_Click, true),
                new MenuControlItem("Show/Hide Hidden Devices", hiddenDevicesMenu_Click, false),
                new MenuControlItem("About", aboutMenu_Click, false)
            });
            tglGlobalMute.OnSet += () => ModelContainer.GetContainer().GetRialtoActions().setGlobalMute(true);
            tglGlobalMute.OffSet += () => ModelContainer.GetContainer().GetRialtoActions().setGlobalMute(false);
            Closing += (sender, e) =>
            {
                ModelContainer.GetContainer().SinkContainers.ForEach(dc => dc.SaveCollapsedState());
                ModelContainer.GetContainer().SourceContainers.ForEach(dc => dc.SaveCollapsedState());
                Properties.Settings.Default.Save();
            };

            ModelContainer.GetContainer().InitialiseContainer(this);

            ViaViewModelPreferences preferences = ModelContainer.GetContainer().ViewModelPrefs();
            firstRun.setPreferences(preferences);
            if (preferences.getShowFirstRunGraphic())
            {
                firstRun.Visibility = Visibility.Visible;
            }
        }

        public AdvancedView GetAdvancedView()
        {
            return advancedView;
        }

        public void BringToForeground()
        {
            if (WindowState == WindowState.Minimized)
            {
                WindowState = WindowState.Normal;
            }
            Activate();
        }

        /// <summary>
        /// Appends the exception to a log in the talvofen.ui folder under %TEMP% that App uses for
        /// crash dumps.
        /// </summary>
        public void LogException(Exception ex)
        {
            string logFolder = String.Format("{0}\\talvofen.ui", Environment.ExpandEnvironmentVariables("%TEMP%"));
            Directory.CreateDirectory(logFolder);
            File.AppendAllText(logFolder + "\\talvofen-ui.log", DateTime.Now + " " + ex + Environment.NewLine);
        }

        /// <summary>
        /// Disables the controls that act on the manager until a reset after reconnecting enables
        /// them again.
        /// </summary>
        public void ServerHasGoneAway(bool hasGoneAway)
        {
            btnStartStop.IsEnabled = !hasGoneAway;
            tglGlobalMute.IsEnabled = !hasGoneAway;
            if (hasGoneAway)
            {
                btnStartStop.ToolTip = "Not connected to the TalvoFen manager";
            }
        }

        public void ShowLicensingWindow()
        {
            InvokeHelper.InvokeUIThreadHighPriority(() =>
            {
                Licensing.LicensingWindow licensingWindow = Licensing.LicensingWindow.GetLicensingWindow();
                licensingWindow.Owner = this;
                licensingWindow.Show();
                licensingWindow.Activate();
            });
        }

        /// <summary>
        /// Restarts a one-shot timer; when it fires the status images are updated on the UI thread.
        /// </summary>
        public void StartTimerForToolBarStatusMainWindowUpdate()
        {
            toolBarStatusTimer?.Dispose();
            toolBarStatusTimer = new System.Threading.Timer(state => InvokeHelper.BeginInvokeUIThread(UpdateMainWindowStatusImages),
                null, TOOLBAR_STATUS_UPDATE_DELAY_MS, System.Threading.Timeout.Infinite);
        }

        public void UpdateGlobalMuteStatus()
        {
            InvokeHelper.InvokeUIThreadHighPriority(() =>
            {
                tglGlobalMute.IsEnabled = true;
                tglGlobalMute.On = ModelContainer.GetContainer().GetRialtoModel().getCurrentConfig().getGlobalMute();
            });
        }

        public void UpdateMainWindowStatusImages()
        {
            InvokeHelper.InvokeUIThreadHighPriority(statusImageHandler.UpdateStatusImages);
        }

        /// <summary>
        /// The button offers the opposite of what the preferences want; the tooltip tells whether
        /// the manager is running now.
        /// </summary>
        public void UpdateMainWindowStopStartButton()
        {
            InvokeHelper.InvokeUIThreadHighPriority(() =>
            {
                IRialtoModel model = ModelContainer.GetContainer().GetRialtoModel();
                btnStartStop.IsEnabled = true;
                btnStartStop.Content = model.getCurrentPreferences().getWantToRun() ? "Stop" : "Start";
                btnStartStop.ToolTip = model.getCurrentState().isRunning() ? "TalvoFen is running" : "TalvoFen is stopped";
            });
        }

        private void btnStartStop_Click(object sender, RoutedEventArgs e)
        {
            bool wantToRun = ModelContainer.GetContainer().GetRialtoModel().getCurrentPreferences().getWantToRun();
            ModelContainer.GetContainer().GetRialtoActions().setWantToRun(!wantToRun);
        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            if (mainMenu.IsOpen())
            {
                mainMenu.Collapse();
            }
            else
            {
                mainMenu.Display();
            }
        }

        private void preferencesMenu_Click(object sender, EventArgs e)
        {
            PreferencesMainView pview = PreferencesMainView.GetPreferencesWindow();
            pview.Owner = this;
            pview.ShowDialog();
        }

        private void hiddenDevicesMenu_Click(object sender, EventArgs e)
        {
            bool showHidden = !ModelContainer.GetContainer().GetShowHiddenDevices();
            ModelContainer.GetContainer().ViewModelPrefs().setShowHiddenDevices(showHidden);
            ModelContainer.GetContainer().UpdateHidden(showHidden);
        }

        private void aboutMenu_Click(object sender, EventArgs e)
        {
            About.AboutWindow aboutWindow = new About.AboutWindow();
            aboutWindow.Owner = this;
            aboutWindow.ShowDialog();
        }
    }
}
