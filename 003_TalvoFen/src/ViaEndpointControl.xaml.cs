/*
 * An endpoint tile for a ViaDevice that shows its channel group's name and an image, and tests
 * whether a mouse position falls on it. SetImageSource has the event-handler signature so it can
 * be attached as a handler, and it copies the device's current ImgSrc into the tile. DeviceObject
 * and CurrentlyUsedImageSource expose the device and the displayed image to callers.
 */
using TalvoFen.StringResources;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace TalvoFen
{
    /// <summary>
    /// Interaction logic for ViaEndpointControl.xaml
    /// </summary>
    public partial class ViaEndpointControl : IDisplayDevice
    {
        private ViaDevice viaDev;

        public ViaEndpointControl(ViaDevice dev)
        {
            this.InitializeComponent();
            viaDev = dev;
            txtEndpointTitle.Text = dev.ChannelGroup.getNameUTF8();
        }

        public void SetImageSource(object sender, EventArgs e)
        {
            imgEndpoint.Source = viaDev.ImgSrc;
        }

        public bool Contains(MouseEventArgs e)
        {
            // The bounds are half-open: a point at X equal to ActualWidth lies outside, while a
            // point at X 0 lies inside; the same rule holds for Y.
            if (e.GetPosition(this).X < this.ActualWidth &&
                e.GetPosition(this).X >= 0 &&
                e.GetPosition(this).Y < this.ActualHeight &&
                e.GetPosition(this).Y >= 0)
            {
                return true;
            }

            return false;
        }

        public ImageSource CurrentlyUsedImageSource
        {
            get
            {
                return imgEndpoint.Source;
            }
        }

        public Device DeviceObject
        {
            get
            {
                return viaDev;
            }
        }

        // implements IDisplayDevice
        public void Present(IDisplayDevice control)
        { }

        public void Remove(IDisplayDevice control)
        { }

        public void Update()
        { }

        public void Dispose()
        { }

        public string Title
        {
            get
            {
                return txtEndpointTitle.Text;
            }
            set
            {
                txtEndpointTitle.Text = value;
            }
        }
    }
}
