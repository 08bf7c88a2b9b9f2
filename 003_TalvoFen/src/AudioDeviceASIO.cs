namespace TalvoFen
{
    /// <summary>
    /// This is the Device class that Local Audio devices
    /// </summary>
    class AudioDeviceASIO : LocalDevice
    {
        /// <summary>
        /// A local ASIO device. It is not an AudioDevice, so its title is never split.
        /// </summary>
        public AudioDeviceASIO(ViaEndpointsViewModel.Item i, DeviceContainer devCon) : base(i, devCon)
        {
        }

        public AudioDeviceASIO(IRialtoPrimaryEndpoint primaryEp) : base(primaryEp)
        {
        }
    }
}
