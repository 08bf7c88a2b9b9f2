/*
 * Turns the settings view model's two update callbacks into .NET events, so UI code can attach
 * handlers. Each override drops the view model argument and raises its event only when at least
 * one handler is attached.
 */
using Microsoft.Win32;

namespace TalvoFen
{
    public class SettingsViewModelDelegate : IViaSettingsViewModelDelegate
    {
        public delegate void settingsViewChanged();
        public event settingsViewChanged OnSettingsViewModelChange;
        public event settingsViewChanged OnLicenseFlowNeedsUpdate;

        public SettingsViewModelDelegate()
        {
        }

        public override void settingsViewNeedsUpdate(ViaSettingsViewModel viewModel)
        {
            if (OnSettingsViewModelChange != null)
                OnSettingsViewModelChange();
        }

        public override void licenseFlowNeedsUpdate(ViaSettingsViewModel viewModel)
        {
            if (OnLicenseFlowNeedsUpdate != null)
                OnLicenseFlowNeedsUpdate();
        }

    } //SettingsViewModelDelegate
}
