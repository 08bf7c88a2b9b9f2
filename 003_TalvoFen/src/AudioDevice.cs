namespace TalvoFen
{
    /// <summary>
    /// This is the Device class that Local Audio devices
    /// </summary>
    class AudioDevice : LocalDevice
    {
        /// <summary>
        /// A local sound device. Its title is split into title and subtitle by the Device
        /// constructor.
        /// </summary>
        public AudioDevice(ViaEndpointsViewModel.Item i, DeviceContainer devCon) : base(i, devCon)
        {
        }

        public AudioDevice(IRialtoPrimaryEndpoint primaryEp) : base(primaryEp)
        {
        }

    }
}
