/*
 * Reacts to model events by refreshing parts of the main window through the shared model
 * container, branching on the event type. RESET and INTERFACE_UPDATED also copy the model's
 * current network interface index into the device container and restart device browsing there.
 * RESET additionally opens the licensing window when the container reports no licence. Event types
 * not listed are ignored.
 */
using System;
namespace TalvoFen
{
    public class RialtoModelListener : IRialtoModelListener
    {
        /// <summary>
        /// When we pick a new network interface, we need to effect
        /// both the RialtoModel and the DapiDevContainer
        /// </summary>
        private void resetDapiDevContainer()
        {
            uint ifaceIndex = ModelContainer.GetContainer().GetRialtoModel().getCurrentNetworkInterface().getInterfaceIndex();
            ModelContainer.GetContainer().RDDeviceContainer.CurrentInterfaceIndex = ifaceIndex;
            // StartBrowsing reads the index stored just above, so this order matters. An index of
            // 0 stops browsing without restarting it.
            ModelContainer.GetContainer().RDDeviceContainer.StartBrowsing();
        }

        public override void handleModelEvent(IRialtoModelEvent _event)
        {
            switch (_event.getType())
            {
                // Refreshes the mute, start/stop and status displays and the empty-list text
                // before resetting browsing. It then starts the toolbar status timer and logs the
                // interface index to the console.
                case RialtoModelEventType.RESET:
                    //We need to reset the graphs too because Dante Controller could have been completely changed.
                    ModelContainer.GetContainer().GetMainWindow().UpdateGlobalMuteStatus();
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStopStartButton();
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStatusImages();
                    ModelContainer.GetContainer().UpdateNetworkDevicesEmptyText();

                    resetDapiDevContainer();

                    ModelContainer.GetContainer().GetMainWindow().StartTimerForToolBarStatusMainWindowUpdate();
                    Console.WriteLine(ModelContainer.GetContainer().RDDeviceContainer.CurrentInterfaceIndex + " dapi interface from RESET");

                    // The licence check runs on every reset, so the licensing window can be
                    // requested more than once.
                    if (!ModelContainer.GetContainer().IsLicenced())
                    {
                        ModelContainer.GetContainer().GetMainWindow().ShowLicensingWindow();
                    }
                    break;

                case RialtoModelEventType.CLOCK_STATUS_CHANGED:
                    ModelContainer.GetContainer().GetMainWindow().StartTimerForToolBarStatusMainWindowUpdate();
                    break;

                case RialtoModelEventType.STATE_CHANGED:
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStopStartButton();
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStatusImages();
                    ModelContainer.GetContainer().GetMainWindow().StartTimerForToolBarStatusMainWindowUpdate();
                    break;

                // Browsing is reset before the endpoints view is told to update, and that update
                // is called with a null argument.
                case RialtoModelEventType.INTERFACE_UPDATED:
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStatusImages();
                    resetDapiDevContainer();
                    ModelContainer.GetContainer().AudioEndpointViewModelDelegate.endpointsViewNeedsUpdate(null);
                    Console.WriteLine(ModelContainer.GetContainer().RDDeviceContainer.CurrentInterfaceIndex + " dapi interface from Update");
                    break;

                case RialtoModelEventType.ACCESS_CONTROL_ENABLED_CHANGED:
                    ModelContainer.GetContainer().GetMainWindow().UpdateGlobalMuteStatus();
                    break;

                case RialtoModelEventType.NETWORK_ISSUES_CHANGED:
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStatusImages();
                    break;

                // Updates ASIO for both directions, source first then sink, each with the flag set
                // to true.
                case RialtoModelEventType.SCAN_FOR_ASIO_SOUNDCARDS_UPDATED:
                    ModelContainer.GetContainer().ASIOUpdate(RialtoAudioDirection.SOURCE, true);
                    ModelContainer.GetContainer().ASIOUpdate(RialtoAudioDirection.SINK, true);
                    break;

                case RialtoModelEventType.CHANNEL_CHANGED:
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStatusImages();
                    ModelContainer.GetContainer().GetMainWindow().StartTimerForToolBarStatusMainWindowUpdate();
                    ModelContainer.GetContainer().UpdateNetworkDevicesEmptyText();
                    break;

                default:
                    break;
            }
        }
    }
}
