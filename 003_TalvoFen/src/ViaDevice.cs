using RialtoManagerWebsocketClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace TalvoFen
{
    public class ViaDevice : Device
    {
        private RDChannelGroup channelGroup;
        private RDDevice rdDev;
        private DanteDevice danteDevice;
        private bool uiElementInConstruction;

        private RialtoAudioChannelDescriptors channelDescriptors;


        public ViaDevice(ViaEndpointsViewModel.Item i,
             RDChannelGroup chanGroup,
             DanteDevice danteDev) : base(i)
        {
            this.direction = danteDev.Direction;
            this.title = chanGroup.getNameUTF8();
            danteDevice = danteDev;
            channelGroup = chanGroup;
            rdDev = danteDev.RdDev;
            // Derives the split title from the channel group name set just above.
            SplitUpTitle();
            this.isHidden = false;
        }

        public ViaDevice(RDChannelGroup chanGroup, RDDevice rdDevice)
        {
            channelGroup = chanGroup;
            rdDev = rdDevice;
        }

        override public void Subscribe(RialtoAudioEndpointId sinkId, RialtoSubscribeType subscribeType)
        {
            new ViaSubscriptionHelper(ModelContainer.GetContainer().GetRialtoModel(),
                ModelContainer.GetContainer().GetRialtoActions(),
                ModelContainer.GetContainer().GetRDDevices()).performEndpointSubscription(sinkId, rdDev.getName(), channelGroup.getIdUTF8(), subscribeType);
        }

        override public void Update(ViaEndpointsViewModel.Item i)
        {
            if (UiControl != null)
            {
                UiControl.Update();
            }
        }

        /**
         * Parses the complete DanteDevice model and determines if any Via Endpoints exist.
         */
        public static void ParseDevices(List<Device> listOfDevices, DanteDevice danteDev)
        {
            // loop through all devices - add any that are new.
            foreach (RDChannelGroup channelGroup in danteDev.RdDev.getChannelGroups(RDDirection.RD_DIRECTION_TX))
            {
                ParseGroup(listOfDevices, channelGroup, danteDev);
            }

            // loop through existing items - any that are no longer there should
            // be disposed.
            DiscardOldDevices(listOfDevices, danteDev);
        }

        /**
         * Parses a provided RDChannelGroup for new devices.
         */
        private static void ParseGroup(List<Device> listOfDevices, RDChannelGroup g, DanteDevice danteDev)
        {
            /* A nasty listen black box (black minix?) device might appear on the system.  Do not display this as it confuses
             * users.  We cannot do anything with this device using DAPI, so I am filtering it out on the UI.
             */
            if (!g.isAvailable() || g.getName().StartsWith("SYSTEM-MIX"))
            { return; }

            bool ignoreGroup = false;
            foreach (Device d in listOfDevices)
            {
                // Hard cast: every entry in this list must be a ViaDevice.
                if (g.ExtendedEquals((ViaDevice)d))
                {
                    ignoreGroup = true;
                    break;
                }
            }

            if (!ignoreGroup)
            {
                // New groups are appended. Existing matches are kept along with their UI.
                listOfDevices.Add(new ViaDevice(null, g, danteDev));
            }

        }

        private static void DiscardOldDevices(List<Device> listOfDevices, DanteDevice danteDev)
        {
            // every device is checked: an equal count can hide a group that became unavailable.
            if (listOfDevices.Count > 0)
            {
                // show current state of groups
                foreach (Device d in listOfDevices)
                {
                    bool found = false;

                    foreach (RDChannelGroup group in danteDev.RdDev.getChannelGroups(RDDirection.RD_DIRECTION_TX))
                    {
                        // A device stays only if its group still exists and is available.
                        // Otherwise it is disposed.
                        if (group.ExtendedEquals((ViaDevice)d) && group.isAvailable())
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        d.Dispose();
                    }
                    else
                    {
                        d.PresentToUI = true;
                    }
                }
            }
        }

        override public void GenerateUIElement()
        {
            // Present the local UIElement
            if (UiControl == null && !uiElementInConstruction)
            {
                uiElementInConstruction = true;
                this.imgPath = rdDev.getIconHTTPURLForChannelGroup(this.channelGroup);

                UiControl = new ViaEndpointControl(this);
                // The control is shown inside the parent Dante device's control, so that parent UI
                // must already exist.
                danteDevice.UiControl.Present(UiControl);

                /* Create new background thread to download image.
                * This is so that we can invoke the UI thread to update the endpoint control icon once it has downloaded
                * as RDChannelGroup::GetIconURLForChannelGroup may not have the image available straight away.
                * On GUI update the Image Source will be used.
                * */
                new Thread(() =>
                {
                    Thread.CurrentThread.IsBackground = true;

                    // Icon loading can be slow, so it runs off the UI thread. The callback updates
                    // the control when the image arrives.
                    EndpointToIconBmpConverter.GetConverter().LoadRemoteIcon(
                        this.imgPath,
                        ((ViaEndpointControl)UiControl).SetImageSource,
                        out this.imgSrc);

                    uiElementInConstruction = false;
                }).Start();
            }

            if (presentToUI)
            {
                UiControl.Visibility = Visibility.Visible;
                UiControl.Background = null;
            }
            else
            {
                UiControl.Visibility = Visibility.Collapsed;
            }
        }

        /// <remarks>
        /// There is no need to signal this to the UI as the Accordian Controls are refreshed on each external model change.
        /// They therefore do not interrogate devices or channel groups for availability information.
        /// </remarks>
        public override void MakeAvailable(bool available)
        {

        }

        public RDChannelGroup ChannelGroup
        {
            get { return channelGroup; }
        }

        public RDDevice RDDev
        {
            get { return rdDev; }
        }

        public override string ToString()
        {
            return base.ToString();
        }

        public RialtoAudioChannelDescriptors ChannelDescriptors
        {
            get { return channelDescriptors; }
            set { channelDescriptors = value; }
        }
    }
}
