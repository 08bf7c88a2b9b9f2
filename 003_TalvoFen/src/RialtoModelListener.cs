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
            // The interface index from the model is copied into the device container before
            // browsing is restarted on it.
            uint ifaceIndex = ModelContainer.GetContainer().GetRialtoModel().getCurrentNetworkInterface().getInterfaceIndex();
            ModelContainer.GetContainer().RDDeviceContainer.CurrentInterfaceIndex = ifaceIndex;
            ModelContainer.GetContainer().RDDeviceContainer.StartBrowsing();
        }

        public override void handleModelEvent(IRialtoModelEvent _event)
        {
            switch (_event.getType())
            {
                case RialtoModelEventType.RIALTO_MODEL_EVENT_RESET:
                    //We need to reset the graphs too because Dante Controller could have been completely changed.
                    ModelContainer.GetContainer().GetMainWindow().UpdateGlobalMuteStatus();
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStopStartButton();
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStatusImages();
                    ModelContainer.GetContainer().UpdateNetworkDevicesEmptyText();

                    // Reset can change the chosen interface, so network browsing is restarted on
                    // the model's current one.
                    resetDapiDevContainer();

                    ModelContainer.GetContainer().GetMainWindow().StartTimerForToolBarStatusMainWindowUpdate();
                    Console.WriteLine(ModelContainer.GetContainer().RDDeviceContainer.CurrentInterfaceIndex + " dapi interface from RESET");

                    // The licensing window is shown after each reset while the application is
                    // unlicensed.
                    if (!ModelContainer.GetContainer().IsLicenced())
                    {
                        ModelContainer.GetContainer().GetMainWindow().ShowLicensingWindow();
                    }
                    break;

                case RialtoModelEventType.RIALTO_MODEL_EVENT_CLOCK_STATUS_CHANGE:
                    ModelContainer.GetContainer().GetMainWindow().StartTimerForToolBarStatusMainWindowUpdate();
                    break;

                case RialtoModelEventType.RIALTO_MODEL_EVENT_STATUS_CHANGE:
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStopStartButton();
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStatusImages();
                    ModelContainer.GetContainer().GetMainWindow().StartTimerForToolBarStatusMainWindowUpdate();
                    break;

                case RialtoModelEventType.RIALTO_MODEL_EVENT_UPDATE:
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStatusImages();
                    // Updates may change the interface as well, so browsing is restarted and the
                    // endpoint views refreshed.
                    resetDapiDevContainer();
                    ModelContainer.GetContainer().AudioEndpointViewModelDelegate.endpointsViewNeedsUpdate(null);
                    Console.WriteLine(ModelContainer.GetContainer().RDDeviceContainer.CurrentInterfaceIndex + " dapi interface from Update");
                    break;

                case RialtoModelEventType.RIALTO_MODEL_EVENT_DANTE_ACCESS_CONTROL_ENABLED_CHANGE:
                    ModelContainer.GetContainer().GetMainWindow().UpdateGlobalMuteStatus();
                    break;

                case RialtoModelEventType.RIALTO_MODEL_EVENT_WARNING_SINK_CHANGE:
                    ModelContainer.GetContainer().GetMainWindow().UpdateMainWindowStatusImages();
                    break;

                case RialtoModelEventType.RIALTO_MODEL_EVENT_ASIO_MAPPING_CHANGE:
                    // Both directions are refreshed because a mapping change can affect either.
                    ModelContainer.GetContainer().ASIOUpdate(RialtoAudioDirection.RIALTO_AUDIO_DIRECTION_SOURCE, true);
                    ModelContainer.GetContainer().ASIOUpdate(RialtoAudioDirection.RIALTO_AUDIO_DIRECTION_SINK, true);
                    break;

                case RialtoModelEventType.RIALTO_MODEL_EVENT_NUM_OF_CHANNELS_CHANGE:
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
