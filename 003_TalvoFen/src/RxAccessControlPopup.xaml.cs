/*
 * A dialog that asks whether a controller may configure a local receiving endpoint. update fills
 * the question text from a query. Each of the four buttons records its answer and hides the
 * dialog, while closing the window records Ignore instead.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;


namespace TalvoFen
{
    public partial class RxAccessControlPopup : FirstFloor.ModernUI.Windows.Controls.ModernDialog
    {
        /// <summary>
        /// Read after the dialog hides. It holds the answer from the last button pressed, or Ignore
        /// if the window was closed.
        /// </summary>
        public ViaAccessControlAnswer answer { get; private set; }

        /// <summary>
        /// Construct the ModernDialog
        /// </summary>
        public RxAccessControlPopup(Window owner)
        {
            InitializeComponent();

            Owner = owner;

            // define the dialog buttons
            Buttons = null;
        }

        /// <summary>
        /// Answer Ignore and hide the dialog on close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            answer = ViaAccessControlAnswer.RIALTO_VIA_ACCESS_CONTROL_ANSWER_IGNORE;
            // Cancelling the close and hiding keeps the window object alive, so it can be updated
            // and shown again. A WPF window that has actually closed cannot be shown again.
            e.Cancel = true;
            Hide();
        }

        private void rxAllowController_Click(object sender, RoutedEventArgs e)
        {
            answer = ViaAccessControlAnswer.RIALTO_VIA_ACCESS_CONTROL_ANSWER_ALLOW;
            this.Hide();
        }

        private void rxDenyController_Click(object sender, RoutedEventArgs e)
        {
            answer = ViaAccessControlAnswer.RIALTO_VIA_ACCESS_CONTROL_ANSWER_DENY;
            this.Hide();
        }

        private void rxAlwaysAllowController_Click(object sender, RoutedEventArgs e)
        {
            answer = ViaAccessControlAnswer.RIALTO_VIA_ACCESS_CONTROL_ANSWER_ALWAYS_ALLOW;
            this.Hide();
        }

        private void rxIgnoreController_Click(object sender, RoutedEventArgs e)
        {
            answer = ViaAccessControlAnswer.RIALTO_VIA_ACCESS_CONTROL_ANSWER_IGNORE;
            this.Hide();
        }

        public void update(ViaAccessControlQuery query)
        {
            rxDeviceTextLabel.Content = "Controller \""+ query.getControllerName() + "\" wants to configure your \"" +query.getEndpointNameUTF8() + " \" to receive audio from \"" + query.getDeviceName() + "\".\r\nDo you want to allow access?";
        }

    }
}
