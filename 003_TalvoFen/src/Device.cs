using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Documents;


namespace TalvoFen
{
    /// <summary>
    /// Device is the highest level class for an endpoint that goes in a container.  For example, a Dante device would contain a list of
    /// Via device extensions.  Generic device class being the lowest thing.
    /// </summary>
    public class Device
    {
        protected IDisplayDevice uiControl = null;

        protected ImageSource imgSrc = null;
        protected string imgPath;

        protected RialtoAudioDirection direction;

        protected string endpointTitleStr;
        protected string title;
        protected string subtitle;

        protected ViaSinkViewModel sinkViewModel;
        public ImageSource viaImage;
        protected string rdDevID;

        protected bool isHidden = false;
        protected bool presentToUI = true;

        /// <summary>
        /// A null item means a device with no model entry; its id becomes empty so it never matches
        /// an endpoint.
        /// </summary>
        protected Device(ViaEndpointsViewModel.Item i)
        {
            subtitle = string.Empty;

            if (i != null)
            {
                direction = i.direction;

                title = i.getTitleUTF8();
                endpointTitleStr = i.title;


                if (i.endpoint != null)
                {
                    // Only set when the item has an endpoint; otherwise rdDevID stays null.
                    rdDevID = i.endpoint.endpointId.id;
                }
            }
            else // this is an Non Dante, non Via device
            {
                rdDevID = "";
            }

             
            // if this is an audio device, split up the name.  For example the Local Audio devices named "Soundflower (128ch)" will get the other
            // part put off to the side like "Soundflower (16ch)".
            if (this is AudioDevice)
            {
                // first look to see if ) is the last chararcter
                SplitUpTitle();
    
            }


        }
        /// <summary>
        /// Moves a trailing bracketed part into the subtitle. For "Soundflower (128ch)" the '(' is
        /// at 12 and the length is 19, so the subtitle is Substring(13, 5) = "128ch" and the title
        /// is "Soundflower".
        /// </summary>
        public void SplitUpTitle()
        {
            if (title != null && title.Length > 0 && title[title.Length - 1] == ')')
            {
                string titleStr = title;

                // find the matching open paren
                int hitCount = 0;
                // Scans backwards, counting ')' up and '(' down, so nested brackets such as "A (x
                // (y))" split at the outer '('.
                int splitIndex = titleStr.Length - 1;
                for (; splitIndex >= 0; splitIndex--)
                {
                    // test for the two characters that we are looking for
                    if (titleStr[splitIndex] == ')')
                    {
                        hitCount++;
                    }
                    if (titleStr[splitIndex] == '(')
                    {
                        hitCount--;
                    }
                    if (hitCount == 0)
                    {
                        break;
                    }
                }
                // A bracket that is never closed ends at -1, and one at index 0 would leave an
                // empty title; both keep the name unsplit.
                if (splitIndex > 0)
                {
                    // The length leaves out both the '(' and the trailing ')'.
                    subtitle = title.Substring(splitIndex + 1, title.Length - 2 - splitIndex);
                    title = titleStr.Remove(splitIndex).Trim();
                }
            }
        }
        /// <summary>
        /// Leaves every field at its default; the subtitle is null, not empty.
        /// </summary>
        protected Device()
        {
        }

        public virtual void Subscribe(RialtoAudioEndpointId sinkId, RialtoSubscribeType t) { }
        public virtual void Update(ViaEndpointsViewModel.Item i) { }
        public virtual void GenerateUIElement() { }
        public virtual void MakeAvailable(bool available) { }

        public ImageSource ImgSrc { get { return imgSrc; } set { imgSrc = value; } }
        public RialtoAudioDirection Direction { get { return direction; } set { direction = value; } }
        public string Title { get { return title; } set { title = value; } }
        public string Subtitle { get { return subtitle; } set { subtitle = value; } }
        public bool IsHidden { get { return isHidden;} set {isHidden = value;} }
        public string FullTitleString { get { return endpointTitleStr; } set { endpointTitleStr = value; } }

        //Device Handling
        public void Dispose()
        {
            PresentToUI = false;
        }
        public ViaSinkViewModel SinkViewModel { get { return sinkViewModel; } }
        public IDisplayDevice UiControl { get { return uiControl; } set { uiControl = value; } }

        /// <summary>
        /// Present to the ui if its visible at all, otherwise set presentToUI to false!
        /// </summary>
        public bool PresentToUI
        {
            get { return presentToUI; }
            set
            {
                presentToUI = value;
                // A hidden device keeps its current visibility when presented, so isHidden wins
                // over presentToUI.
                if (presentToUI && !isHidden && uiControl != null)
                {
                    ((UIElement)uiControl).Visibility = Visibility.Visible;
                }
                else if (!presentToUI && uiControl != null)
                {
                    ((UIElement)uiControl).Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Matches each child item against the existing devices with ExtendedEquals. Matches are
        /// updated in place and new ones are appended, so the order can change until a later sort.
        /// Devices are never removed from the list.
        /// </summary>
        public static void ParseDevices(ViaEndpointsViewModel.Item i, List<Device> listOfDevices, DeviceContainer devContainer)
        {
            Device newDevice = null;

            // Here we get the child items from the ViaEndpointsViewModel and try to match them up with the matches in listOfDevices. 
            // If they already exist, then we update, if not, we create a new one.
            // Note that we possibly mess up the order of things in the ui by doing this,  But only for a new device so they will get sorted
            // when we are all done.
            foreach (ViaEndpointsViewModel.Item child in i.children)
            {
                bool bFound = false;
                Device foundDevice = null;
                foreach (Device d in listOfDevices)
                {
                    // detect the change here
                    // Device d is an existing device.  
                    // ViaEndpointsViewModel.Item child is a new "child" that we pulled out of the ViaEndpointsViewModel above.  
                    bFound = ModelExtensions.ExtendedEquals(child, d);
                    if (bFound)
                    {
                        foundDevice = d;
                        break;
                    }
                }

                // Re-presents a device that an earlier pass disposed.
                if (bFound)
                {
                    foundDevice.Update(child);
                    foundDevice.PresentToUI = true;
                }
                else
                {
                    newDevice = null;
                    // create the device based on the type
                    switch (child.section)
                    {
                        case ViaEndpointsViewModel.DisplaySection.Application:
                            newDevice = new ApplicationDevice(child, devContainer);
                            break;
                        case ViaEndpointsViewModel.DisplaySection.AudioRouterDeviceASIO:
                            newDevice = new AudioDeviceASIO(child, devContainer);
                            break;
                        case ViaEndpointsViewModel.DisplaySection.AudioRouterDevice:
                            newDevice = new AudioDevice(child, devContainer);
                            break;
                        case ViaEndpointsViewModel.DisplaySection.DanteSource:
                        case ViaEndpointsViewModel.DisplaySection.DanteSink:
                            newDevice = new DanteDevice(child, devContainer);
                            break;
                        // Sections without a case create no device, so those children never
                        // appear.
                        default:
                            break;
                    }

                    if (newDevice != null)
                    {
                        listOfDevices.Add(newDevice);
                    }
                }
            }

            // now make sure we get rid of old stuff
            DiscardOldDevices(i, listOfDevices );
        }

        /// <summary>
        /// Compares every device with every child, quadratic in the list sizes. A device without a
        /// matching child is hidden, not removed.
        /// </summary>
        private static void DiscardOldDevices(ViaEndpointsViewModel.Item i, List<Device> listOfDevices)
        {
            // make sure these exist, remove them otherwise
            bool bMatch = false;

            foreach (Device d in listOfDevices)
            {
                bMatch = false;

                foreach (ViaEndpointsViewModel.Item child in i.children)
                {
                    if (ModelExtensions.ExtendedEquals(child, d))
                    {
                        bMatch = true;
                    }

                }

                // the device doesn't exist anymore, dispose of it!
                if (!bMatch)
                {
                    d.Dispose();
                }
                else
                {
                    if (!d.PresentToUI)
                    {
                        d.PresentToUI = true;
                    }
                }
            }
        }

        public string RdDevID { get { return rdDevID; } }
    }
}
