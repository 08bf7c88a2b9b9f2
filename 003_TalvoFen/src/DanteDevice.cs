/*
 * Represents one Dante device inside a DeviceContainer, wrapping its RDDevice and a list of Via
 * devices that belong to it. The constructor and Update both pass that list and this device to
 * ViaDevice.ParseDevices, and Update then calls GenerateUIElement and refreshes the control.
 * GenerateUIElement builds the EndpointControl on its first call and on later calls shows or hides
 * it from the container's and this device's PresentToUI. Every call resets the lock and non-local
 * indicators from the RDDevice and then generates the Via devices' controls. Subscribe passes the
 * subscription to ViaSubscriptionHelper, naming the device by its RDDevice name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;

namespace TalvoFen
{
    public class DanteDevice : Device
    {
        private RDDevice rdDev;
        private DeviceContainer devContainer;

        private RialtoAudioChannelDescriptors channelDescriptors;
        /// <summary>
        /// Created empty, so ViaDevice.ParseDevices and the loop at the end of GenerateUIElement
        /// never meet a null list.
        /// </summary>
        private List<Device> listOfViaDevices = new List<Device>();

        public DanteDevice(ViaEndpointsViewModel.Item i, DeviceContainer devCon) : base(i)
        {
            imgPath = i.iconPath;
            rdDev = i.rdDevice;
            devContainer = devCon;
            isHidden = false;
            ViaDevice.ParseDevices(listOfViaDevices, this);
         }


        public override void Subscribe(RialtoAudioEndpointId sinkId, RialtoSubscribeType subscribeType)
        {
            // use this method for Via devices
            new ViaSubscriptionHelper (ModelContainer.GetContainer().GetRialtoModel(), ModelContainer.GetContainer().GetRialtoActions(), ModelContainer.GetContainer().GetRDDevices()).performEndpointSubscription(sinkId, rdDev.getName(), subscribeType);
        }

        public override void Update(ViaEndpointsViewModel.Item i)
        {
            // The new RDDevice is stored before regenerating, because GenerateUIElement reads its
            // Via, lock and connection state.
            rdDev = i.rdDevice;
            // update the via devices
            ViaDevice.ParseDevices(listOfViaDevices, this);

            GenerateUIElement();

            if (uiControl != null)
            {
                uiControl.Update();
            }
        }

        /// <summary>
        /// On first creation the control is presented through the container's UiControl, so the
        /// container's own control must already exist; DeviceContainer.GenerateUIElement creates it
        /// before visiting its devices. The non-local marker shows only when the device is a Via
        /// device, the domain is enrolled and its connection failed.
        /// </summary>
        public override void GenerateUIElement()
        {
            if (uiControl == null)
            {
                uiControl = new EndpointControl(this);

                // tell the container to display this device
                devContainer.UiControl.Present(uiControl);

                if (rdDev.isViaDevice())
                {
                    imgSrc = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.TalvoFen-32x32.png", true);
                    ((EndpointControl)uiControl).SetImageSource(null, null);
                    ((EndpointControl)uiControl).imgChevron.Visibility = Visibility.Visible;
                    // A Via device with no Via children starts collapsed; a later call can show it
                    // again through the PresentToUI branches.
                    if (listOfViaDevices.Count == 0)
                    {
                        ((UIElement)uiControl).Visibility = System.Windows.Visibility.Collapsed;
                    }

                }
                else
                {
                    imgSrc = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.DanteDeviceIcon@2x.png", true);
                    ((EndpointControl)uiControl).SetImageSource(null, null);
                }
            }
            else if (!devContainer.PresentToUI)
            {
                ((UIElement)uiControl).Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (presentToUI)
            {
                ((UIElement)uiControl).Visibility = System.Windows.Visibility.Visible;
            }
            else if (presentToUI == false)
            {
                ((UIElement)uiControl).Visibility = System.Windows.Visibility.Collapsed;
            }

            ((EndpointControl)uiControl).lockImage.Visibility = rdDev.isLocked() ? Visibility.Visible : Visibility.Collapsed;
            ((EndpointControl)uiControl).nonLocal.Visibility = (rdDev.isViaDevice() 
                && ModelContainer.GetContainer().GetRialtoModel().getDomainInfo().isEnrolled()
                && rdDev.didConnectionFail()) ? Visibility.Visible : Visibility.Collapsed;

            // generate these now if they don't already exist;
            foreach (Device d in listOfViaDevices)
            {
                d.GenerateUIElement();
            }
        }

        public override void MakeAvailable(bool available)
        {
        }

        public override string ToString()
        {
            return base.ToString();
        }

        public RDDevice RdDev { get { return rdDev; } }
        public RialtoAudioChannelDescriptors ChannelDescriptors { get { return channelDescriptors; } set { channelDescriptors = value; } }
    }


    // End namespace define
}
