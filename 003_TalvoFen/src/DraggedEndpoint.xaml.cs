/*
 * Floating ghost that follows the pointer during a drag. It copies the icon and title of the
 * source EndpointControl and exposes that control and its device to drop targets. SetPosition
 * centres it on the pointer by setting its margin.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

namespace TalvoFen
{
    /// <summary>
    /// Interaction logic for DraggedEndpoint.xaml
    /// </summary>
    public partial class DraggedEndpoint : UserControl
    {
        private EndpointControl endpointControl;
        public DraggedEndpoint(EndpointControl ec)
        {
            this.InitializeComponent();
            this.endpointControl = ec;
            this.imgIcon.Source = endpointControl.CurrentlyUsedImageSource;
            // Takes the title from the first inline when that inline is a Run; otherwise it uses
            // the whole Text.
            if (endpointControl.txtEndpointTitle.Inlines.Count > 0 && 
                endpointControl.txtEndpointTitle.Inlines.ElementAt(0) is Run)
            {
                this.lblTitle.Content = ((Run)(endpointControl.txtEndpointTitle.Inlines.ElementAt(0))).Text;
            }
            else
            {
            this.lblTitle.Content = endpointControl.txtEndpointTitle.Text;
            }
        }

        public void SetPosition(Point newPos)
        {
            // Left and top are the point minus half the grid size. For example, a point of
            // (200,100) with an 80×40 grid gives a margin of (160,80). Before the first layout
            // pass ActualWidth and ActualHeight are 0, so the top-left corner lands on the
            // pointer.
            this.Margin = new Thickness(newPos.X - this.grdMain.ActualWidth / 2, newPos.Y - this.grdMain.ActualHeight / 2, 0, 0);
        }

        public EndpointControl EndpointControlObject 
        { 
            get 
            {
                return this.endpointControl;
            } 
        }

        public Device DeviceObject 
        {
            get
            {
                return this.endpointControl.Device;
            }
        }
    }
}
