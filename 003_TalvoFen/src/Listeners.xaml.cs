/*
 * Shows the destinations of a device's endpoint as a horizontal, comma-separated row of text
 * blocks under a heading that counts them. Initialise stores the device, lays out the panel and
 * then calls Update. Update can be called again later to rebuild the row. It does nothing while no
 * device is stored, and it leaves the panel unchanged when the device is not a LocalDevice.
 */
using RialtoManagerWebsocketClient;
using System.Windows.Controls;

namespace TalvoFen
{
	public partial class Listeners
	{
		private Device device;

		public Listeners()
		{
			this.InitializeComponent();
		}

		public void Initialise(Device ep)
		{
			device = ep;

			this.acListeners.pnlContent.Orientation = Orientation.Horizontal;
			this.acListeners.pnlContent.Margin = new System.Windows.Thickness(15.0,
																			  0,
																			  0,
																			  0);

			Update();
		}

		public void Update()
		{
			if (device == null)
			{
				return;
			}
			IRialtoPrimaryEndpoint sourceEndpoint = null;

			if (device is LocalDevice)
			{
				sourceEndpoint = ((LocalDevice)device).Endpoint;
			}

			// print out the list of listeners
			if (sourceEndpoint != null)
			{
				var listeners = sourceEndpoint.getDestinations();
				// The count picks the plural form: 1 gives "1 listener", while 0 or 3 gives "0
				// listeners" or "3 listeners".
				acListeners.Title = string.Format("{0} listener{1}", listeners.Count, listeners.Count == 1 ? "" : "s");
				acListeners.Children.Clear();

				foreach (string listenerName in listeners)
				{
					TextBlock newTextBlock = new TextBlock();
					// Only blocks after the first get a leading comma, so names a, b and c read
					// "a, b, c".
					if (acListeners.Children.Count > 0)
					{
						newTextBlock.Text = string.Format(", {0}", listenerName);
					}
					else
					{
						newTextBlock.Text = string.Format("{0}", listenerName);
					}

					acListeners.Children.Add(newTextBlock);
				}
			}
		}
	}
}
