/*
 * Shows a titled accordion section listing display devices for one DeviceContainer, kept sorted by
 * title with an item-count subtitle and a hint text for when nothing is shown. Present and Remove
 * change the children and refresh the subtitle, while Update re-reads the container's title and
 * recomputes the hint's visibility.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TalvoFen
{
    public partial class EndpointTypeContainer : UserControl, IDisplayDevice
    {
        private DeviceContainer   deviceContainer;

        public EndpointTypeContainer(DeviceContainer dc, string noItemsText)
        {
            InitializeComponent();
            accordian.Title = dc.Title;
            this.deviceContainer        = dc;
            this.noItemsTextHint.Text   = noItemsText;
        }

        public string ContainerTypeTitle
        {
            get { return accordian.Title; }
        }

        public DeviceContainer DeviceContainer
        {
            get { return deviceContainer; }
        }


        /// <summary>
        /// Present the Endpoint in the UI
        /// </summary>
        public void Present(IDisplayDevice control)
        {
            // The hint is only made visible here, when the list is empty before the insert; hiding
            // it again is left to updateNoItemsHint.
            if (accordian.Children.Count == 0)
                noItemsTextHint.Visibility  = Visibility.Visible;


            // Finds the first child whose title is greater than or equal to the new one, ignoring
            // case, so the list stays sorted; e.g. children "Alpha","Gamma" and new "beta" give
            // index 1.
            int indx = 0;
            foreach (IDisplayDevice obj in accordian.Children)
            {
                if (string.Compare(obj.Title, control.Title, true) >= 0)
                    break;
                indx++;
            }
            accordian.Children.Insert(indx, (UIElement)control);

            // The subtitle counts visible children only, e.g. "1 item" or "3 items", and "0 items"
            // when none are visible.
            accordian.SubTitle = string.Format("{0} item{1}", accordian.GetVisibleChildCount(), (accordian.GetVisibleChildCount() == 1) ? "" : "s");
        }

        
        public void Remove(IDisplayDevice control)
        {
            // Leaves the hint's visibility unchanged; Update recomputes it.
            accordian.Children.Remove((UIElement)control);
            accordian.SubTitle  = string.Format("{0} item{1}", accordian.GetVisibleChildCount(), (accordian.GetVisibleChildCount() == 1) ? "" : "s");
        }


        public void Update()
        {
            accordian.Title = deviceContainer.Title;
            accordian.SubTitle = string.Format("{0} item{1}", accordian.GetVisibleChildCount(), (accordian.GetVisibleChildCount() == 1) ? "" : "s");
            // The check is case-sensitive, and every child is cast to EndpointControl, so any
            // other child type throws InvalidCastException.
            if (deviceContainer.Title.Contains("Dante"))
            {
                foreach (IDisplayDevice item in accordian.Children)
                {
                    EndpointControl ed = (EndpointControl) item;
                    ed.UpdateTitleTextToDanteSpecific();
                }
            }

            updateNoItemsHint();
        }

        public void updateNoItemsHint()
        {
            if (accordian.GetVisibleChildCount() == 0)
                noItemsTextHint.Visibility  = Visibility.Visible;
            else
                noItemsTextHint.Visibility  = Visibility.Collapsed;
        }

        public void setNoItemsText(string noItemsText)
        {
            noItemsTextHint.Text  = noItemsText;
        }


        public void Dispose()
        {
        }


        public string Title
        {
            get { return accordian.Title; }
        }


    }


}
