/*
 * Owns one native runtime and its device browser. The constructor creates the runtime, builds the
 * device object tied to it, then runs the runtime on a background thread, so that thread does not
 * keep the process alive. StartBrowsing restarts discovery on the interface stored in
 * CurrentInterfaceIndex.
 */
using System.Threading;

using System.Windows;
using System.Windows.Controls;
using FirstFloor.ModernUI.Windows.Navigation;
using FirstFloor.ModernUI.Windows;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalvoFen
{
	public class DapiDeviceContainer
	{
		private SWIGTYPE_p_Dapi__Runtime dapiRuntime;
		private RDDevices rdDevices;
		private bool processingIsRunning;

        public uint CurrentInterfaceIndex { get; set; }

        public RDDevices RDDevs
		{
			get { return rdDevices; }
		}

		public bool ProcessIsRunning
		{
			get { return processingIsRunning; }
		}

		public DapiDeviceContainer()
		{
			dapiRuntime = RDSwigHelper.createDapiRuntime ();

			rdDevices = RDSwigHelper.createRDDevicesAndDelegate (dapiRuntime);

			Thread t = new Thread (() => {

				Thread.CurrentThread.IsBackground = true;
				RDSwigHelper.runDapiRuntime (dapiRuntime);
			});

			t.Start ();
		}

		public void StartBrowsing()
		{
			rdDevices.stopBrowsing ();

            // An index of 0 leaves browsing stopped.
            if(CurrentInterfaceIndex != 0)
            {
                rdDevices.startBrowsingOnInterface(CurrentInterfaceIndex);
            }
		}

		public delegate void stopped();
	}
}
