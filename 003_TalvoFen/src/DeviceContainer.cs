/*
 * Groups Device objects under one titled sink or source heading and keeps that group's
 * EndpointTypeContainer in step with the endpoint model. The static ParseDevices matches model
 * items to existing containers with ModelExtensions.ExtendedEquals, calls Update on each match,
 * and then hides any container that no item matches. Update in turn hands the item to
 * Device.ParseDevices to reconcile the child devices. GenerateUIElement creates the control once,
 * registers it with the advanced view, restores its collapsed state from the setting chosen by
 * title and direction, and then lets every device build its own control. SaveCollapsedState writes
 * that state back under the same settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TalvoFen
{
    public class DeviceContainer
    {
        string title;
        bool isSink;
        IDisplayDevice uiControl = null;
        /// <summary>
        /// Device.ParseDevices adds to and updates this list; devices whose items disappear stay in
        /// it and are only hidden.
        /// </summary>
        List<Device> listOfDevices = new List<Device>();
        string noItemsText;

        bool presentToUI = true;

        public DeviceContainer(string name, bool _isSink, string _noItemsText)
        {
            noItemsText = _noItemsText;
            title = name;
            isSink = _isSink;
        }

        //Property accessors
        public string Title { get { return title; } }
        public bool IsSink { get { return isSink; } }
        public EndpointTypeContainer UiControl { get { return (EndpointTypeContainer)uiControl; } }
        public List<Device> ListOfDevices { get { return listOfDevices; } }
        /// <summary>
        /// Unlike Device.PresentToUI, setting this changes no visibility by itself;
        /// DanteDevice.GenerateUIElement reads it to collapse its control while the container is
        /// hidden.
        /// </summary>
        public bool PresentToUI { get { return presentToUI; } set { presentToUI = value; } }
        public string NoItemsText
        {
            get
            {
                return noItemsText;
            }
            // Before the control exists the text is only stored, and GenerateUIElement hands it to
            // the new control; after that the control is updated at once.
            set
            {
                noItemsText = value;
                if (null != UiControl)
                {
                    UiControl.setNoItemsText(value);
                }
            }
        }

        /// <summary>
        /// The title is taken from the item first, so the settings lookup in GenerateUIElement and
        /// SaveCollapsedState follows the model's title.
        /// </summary>
        public void Update(ViaEndpointsViewModel.Item i)
        {
            title = i.title;
            Device.ParseDevices(i, listOfDevices, this);

            if (uiControl != null)
            {
                uiControl.Update();
            }
        }

        /// <summary>
        /// Only hides the container; it stays in the caller's list and is shown again if a later
        /// parse matches it.
        /// </summary>
        public void Dispose()
        {
            presentToUI = false;
        }


        /// <summary>
        /// The index is passed unchanged to AddEndpointContainer. Once the control exists, later
        /// calls skip creation and only regenerate the devices' controls, which also covers devices
        /// added since.
        /// </summary>
        public void GenerateUIElement(int index = -1)
        {
            if (uiControl == null)
            {
                uiControl = new EndpointTypeContainer(this, noItemsText);

                // the main model needs to know about this ui control
                ModelContainer.GetContainer().GetMainWindow().GetAdvancedView().AddEndpointContainer(uiControl, isSink, index);

                // Each known group title maps to a sink and a source setting, and any other title
                // keeps the control's default state. Example: a sink group titled "Local
                // Applications" collapses only when GroupSinkAppsCollapsed is true.
                switch (title)
                {
                    case "Local Audio Devices":
                        if (isSink)
                        {
                            if (Properties.Settings.Default.GroupSinkAudioDevsCollapsed)
                        {
                            UiControl.accordian.Collapse();
                            }
                        }
                        else
                        {
                            if (Properties.Settings.Default.GroupSrcAudioDevsCollapsed)
                            {
                                UiControl.accordian.Collapse();
                            }
                        }
                        break;
                    case "Local ASIO Audio Devices":
                        if (isSink)
                        {
                            if (Properties.Settings.Default.GroupSinkAudioDevsASIOCollapsed)
                            {
                                UiControl.accordian.Collapse();
                            }
                        }
                        else
                        {
                            if (Properties.Settings.Default.GroupSrcAudioDevsASIOCollapsed)
                            {
                                UiControl.accordian.Collapse();
                            }
                        }
                        break;
                    case "Local Applications":

                        if (isSink)
                        {
                            if (Properties.Settings.Default.GroupSinkAppsCollapsed)
                            {
                                UiControl.accordian.Collapse();
                            }
                        }
                        else
                        {
                            if (Properties.Settings.Default.GroupSrcAppsCollapsed)
                            {
                                UiControl.accordian.Collapse();
                            }
                        }
                        break;
                    // These two groups read one source setting whatever isSink is, as
                    // SaveCollapsedState writes it.
                    case ModelContainer.TALVOFEN_DEVICES:
                        if (Properties.Settings.Default.GroupSrcViaDevsCollapsed)
                        {
                            UiControl.accordian.Collapse();
                        }
                        break;
                    case ModelContainer.DANTE_DEVICES:
                        if (Properties.Settings.Default.GroupSrcDanteDevsCollapsed)
                        {
                            UiControl.accordian.Collapse();
                        }
                        break;
                }

                if (uiControl != null)
                {
                    uiControl.Update();
                }
            }

            // Device will worry about the sub items within each container
            foreach (Device d in listOfDevices)
            {
                // DanteDevice creates its control only when it is missing, so visiting every
                // device on each call does not duplicate controls.
                d.GenerateUIElement();
            }
        }

        /// <summary>
        /// Stores the group's collapsed state under the setting that GenerateUIElement reads for it.
        /// </summary>
        public void SaveCollapsedState()
        {
            // Nothing is saved before GenerateUIElement has created the control.
            if (UiControl == null)
                return;
            bool collapsed = UiControl.accordian.IsCollapsed;
            // Titles without a case change no setting; values are only set on
            // Properties.Settings.Default, and nothing here calls Save.
            switch (title)
            {
                case "Local Audio Devices":
                    if (isSink)
                        Properties.Settings.Default.GroupSinkAudioDevsCollapsed = collapsed;
                    else
                        Properties.Settings.Default.GroupSrcAudioDevsCollapsed = collapsed;
                    break;
                case "Local ASIO Audio Devices":
                    if (isSink)
                        Properties.Settings.Default.GroupSinkAudioDevsASIOCollapsed = collapsed;
                    else
                        Properties.Settings.Default.GroupSrcAudioDevsASIOCollapsed = collapsed;
                    break;
                case "Local Applications":
                    if (isSink)
                        Properties.Settings.Default.GroupSinkAppsCollapsed = collapsed;
                    else
                        Properties.Settings.Default.GroupSrcAppsCollapsed = collapsed;
                    break;
                case ModelContainer.TALVOFEN_DEVICES:
                    Properties.Settings.Default.GroupSrcViaDevsCollapsed = collapsed;
                    break;
                case ModelContainer.DANTE_DEVICES:
                    Properties.Settings.Default.GroupSrcDanteDevsCollapsed = collapsed;
                    break;
            }
        }

        /// <summary>
        /// Never creates containers: a model item with no matching container is skipped here, so
        /// new groups must already be in the caller's list.
        /// </summary>
        public static void ParseDevices(ViaEndpointsViewModel m, List<DeviceContainer> containers)
        {
            // first, see which containers we already have and update them
            foreach (ViaEndpointsViewModel.Item mItem in m.getItems() )
            {
                bool bFound = false;
                DeviceContainer foundContainer = null;

                foreach ( DeviceContainer c in containers)
                {
                    // The first container that matches wins; any later container equal to the same
                    // item is not updated by this item.
                    bFound = ModelExtensions.ExtendedEquals(mItem, c);
                    if (bFound)
                    {
                        foundContainer = c;
                        break;
                    }
                }

                if (bFound)
                {
                    foundContainer.Update(mItem);
                    foundContainer.PresentToUI = true;
                }
            }

            // see if there is anything to remove; an equal count can hide a group swapped for another
            DiscardOldDeviceContainers(m, containers);

        }

        /// <summary>
        /// Runs after the updates, so each container ends a pass either shown or hidden; when the
        /// model has no items, every container is hidden.
        /// </summary>
        private static void DiscardOldDeviceContainers(ViaEndpointsViewModel m, List<DeviceContainer> containers)
        {
            // make sure these exist, remove them otherwise
            bool bMatch = false;

            foreach (DeviceContainer c in containers)
            {
                bMatch = false;

                foreach (ViaEndpointsViewModel.Item mItem in m.getItems())
                {
                    if (ModelExtensions.ExtendedEquals(mItem , c))
                    {
                        bMatch = true;
                    }
                }

                // the device doesn't exist anymore, dispose of it!
                if (!bMatch)
                {
                    // Dispose only clears PresentToUI; the container's own control is not touched
                    // here, while its DanteDevice controls collapse when they next regenerate.
                    c.Dispose();
                }
                else
                {
                    c.PresentToUI = true;
                }
            }
        }
    }
}
