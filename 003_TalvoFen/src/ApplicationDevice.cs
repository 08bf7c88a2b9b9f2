namespace TalvoFen
{
    /// <summary>
    /// This is the Device class that handles an Application
    /// </summary>
    public class ApplicationDevice : LocalDevice
    {
        /// <summary>
        /// An application endpoint in the local groups; all other behaviour comes from LocalDevice.
        /// </summary>
        public ApplicationDevice(ViaEndpointsViewModel.Item i, DeviceContainer devCon) : base(i, devCon)
        {
        }

        public ApplicationDevice(IRialtoPrimaryEndpoint primaryEp) : base(primaryEp)
        {
        }

        // the default mix request should be sent to the Audio Router, not the Application process. Make sure this code path is not run
        public void MuteInDefaultMix(bool mute)
        {
        }

        // the default mix request should be sent to the Audio Router, not the Application process. Make sure this code path is not run
        public bool GetMutedInDefaultMix()
        {
            // Always reports unmuted for the same reason; this is not the real mute state.
            return false;
         }

        /// <summary>
        /// Looks up the known application by this endpoint's id and tests it against the given
        /// type.
        /// </summary>
        public bool ApplicationType(RialtoApplicationType type)
        {
            return ModelContainer.GetContainer().GetRialtoModel().getOptions().getKnownApplication(EndpointId.id).isApplicationType(type);
        }
    }
}
