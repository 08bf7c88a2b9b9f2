/*
 * A row control for one device's multichannel subscription. It holds a panel of 24-pixel app icons
 * with their titles as tooltips, plus an unsubscribe image that is visible only while the mouse is
 * over the grid. AddApp treats the panel as positional: an existing icon at the given index is
 * kept if its tooltip already matches, and otherwise it is removed along with every icon after it.
 * Icons come from embedded resources for local subscriptions and the two known remote markers, and
 * from a background remote load for any other URL. Clicking unsubscribe on a local device sends a
 * REMOVE for each source endpoint and channel set in its mix inputs.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace TalvoFen
{
    /// <summary>
    /// Interaction logic for MultichannelSubscription.xaml
    /// </summary>
    public partial class MultichannelSubscription : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// This is the device given to the constructor. Unsubscribe acts only when it is a
        /// LocalDevice.
        /// </summary>
        private Device EndpointDevice;
        public MultichannelSubscription(Device device)
        {
            EndpointDevice = device;
            InitializeComponent();
            // The close icon is set after InitializeComponent, because imgUnsubscribe exists only
            // once the XAML is loaded.
            imgUnsubscribe.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.close.png", true);
        }

        /// <summary>
        /// A local URL goes straight to the converter with false as its second argument. A remote
        /// URL is first compared with the two marker values from SubscriptionDisplayInfo, which map
        /// to embedded images. Any other URL is loaded remotely.
        /// </summary>
        private void setIconImage(string iconUrl, System.Windows.Controls.Image image, bool localSubscription)
        {
        // If local then various tests required to decide on icon to show if this is a source or destination
            if (localSubscription)
            {
                image.Source = EndpointToIconBmpConverter.GetConverter().Convert(iconUrl, false);
            }
            else if (iconUrl == ViaSubscriptionHelper.SubscriptionDisplayInfo.DanteDeviceIcon)
            {
                image.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.DanteDeviceIcon@2x.png", true);
            }
            else if (iconUrl == ViaSubscriptionHelper.SubscriptionDisplayInfo.TalvoFenIcon)
            {
                image.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.TalvoFen-32x32.png", true);
            }
            else
            {
                // load remote icon
                ImageSource tempImgSrc = null;
                // LoadRemoteIcon returns the image source through tempImgSrc, and its callback
                // copies that captured value onto image. The Image stays blank until the callback
                // runs.
                new System.Threading.Thread(new System.Threading.ThreadStart( () =>

                {
                    // Marked as a background thread so that it does not keep the process alive at
                    // exit.
                    System.Threading.Thread.CurrentThread.IsBackground = true;
                    EndpointToIconBmpConverter.GetConverter().LoadRemoteIcon(iconUrl, (sender, e) =>
                    {
                        image.Source = tempImgSrc;
                    }, out tempImgSrc);
                })).Start();

            }
        }

        public void AddApp(string title, string iconUrl, int position, bool localSubscription)
        {
            // A title such as "Mic, Line" becomes "Mic\nLine", so each part shows on its own
            // tooltip line. The comparison below uses this converted form.
            title = title.Replace(", ", "\n");
            if (pnlMain.Children.Count > position)
            {
                // A matching tooltip means the icon at this position is current, so nothing is
                // rebuilt. The cast expects pnlMain's children to be the Images that AddApp
                // inserts.
                if (((Image)pnlMain.Children[position]).ToolTip.ToString() == title)
                    return;
                
                //if icon needs updating remove that children and those after it, since their size might change (shifting them as well)
                pnlMain.Children.RemoveRange(position, pnlMain.Children.Count - position);
            }
            Image imgApp = new Image();
            imgApp.Height = 24;
            imgApp.Width = 24;
            imgApp.Margin = new Thickness(4);

            // The local "All Running Applications" entry always gets the system-sounds icon and
            // ignores iconUrl.
            if (localSubscription && title == "All Running Applications")
            {
                imgApp.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.sysSoundsIcon.png", true);
            }
            else
            {
                setIconImage(iconUrl, imgApp, localSubscription);
            }

            imgApp.ToolTip = title;
            // position must not exceed the current child count, because Insert accepts at most
            // Count. After the trim above, a replaced slot is always at the end.
            pnlMain.Children.Insert(position, imgApp);
        }

        public void RemoveApps(int position)
        {
            // Drops the icon at position and every icon after it. A position at or past the count
            // leaves the panel unchanged.
            if (pnlMain.Children.Count > position)
                pnlMain.Children.RemoveRange(position, pnlMain.Children.Count - position);
        }

        private void grid_MouseEnter(object sender, MouseEventArgs e)
        {
            imgUnsubscribe.Visibility = Visibility.Visible;
        }

        private void grid_MouseLeave(object sender, MouseEventArgs e)
        {
            imgUnsubscribe.Visibility = Visibility.Hidden;
        }

        private void imgUnsubscribe_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Devices that are not a LocalDevice are ignored. Each mix input subscription may
            // yield a source endpoint, a channel set, or both, and each non-null one gets its own
            // REMOVE request through a helper built from the shared model container.
            if (EndpointDevice is LocalDevice)
            {
                LocalDevice device = (LocalDevice)EndpointDevice;
                ViaSubscriptionHelper helper = new ViaSubscriptionHelper(
                    ModelContainer.GetContainer().GetRialtoModel(),
                    ModelContainer.GetContainer().GetRialtoActions(),
                    ModelContainer.GetContainer().GetRDDevices());

                foreach (IRialtoEndpointSubscription endpointSubscription in device.Endpoint.mixInputSubscriptions)
                {
                   IRialtoPrimaryEndpoint endpoint = endpointSubscription.getSourceEndpoint();
                   if (endpoint != null)
                   {
                       helper.performEndpointSubscription(
                           device.EndpointId,
                           endpoint.endpointId,
                           RialtoSubscribeType.REMOVE);
                   }

                   RialtoAudioChannelDescriptors channels = endpointSubscription.getSourceChannels();

                   if (channels != null)
                   {
                       helper.performEndpointSubscription(
                           device.EndpointId,
                           channels,
                           RialtoSubscribeType.REMOVE);
                   }
                }
            }
        }

    }


}
