/*
 * A dialog for a transmit-side access request that shows the device and endpoint names from a
 * query. Only two answers are offered: Allow records Always Allow, and Deny records Ignore, just
 * as closing the window does. Each answer then hides the dialog.
 */
using System.ComponentModel;
using System.Windows;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalvoFen
{
    /// <summary>
    /// Interaction logic for TxAccessControlPopup.xaml
    /// </summary>
    public partial class TxAccessControlPopup : ModernDialog
    {
        /// <summary>
        /// Holds the last answer once the dialog hides.
        /// </summary>
        public ViaAccessControlAnswer answer { get; private set; }

        /// <summary>
        /// Construct the ModernDialog
        /// </summary>
        public TxAccessControlPopup(Window owner)
        {
            Owner = owner;
            InitializeComponent();

            // Handlers are attached here because the named buttons exist only after
            // InitializeComponent.
            txAllowAccessButton.Click += txAllowAccessButton_Click;
            txDenyAccessButton.Click += txDenyAccessButton_Click;

            // define the dialog buttons
            Buttons = null;
        }

        /// <summary>
        /// Answer Ignore and hide the dialog on close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            answer = ViaAccessControlAnswer.RIALTO_VIA_ACCESS_CONTROL_ANSWER_IGNORE;
            // Close is cancelled and the window hidden, so this instance can be shown again.
            e.Cancel = true;
            Hide();
        }

        private void txAllowAccessButton_Click(object sender, RoutedEventArgs e)
        {
            answer = ViaAccessControlAnswer.RIALTO_VIA_ACCESS_CONTROL_ANSWER_ALWAYS_ALLOW;
            this.Hide();
        }

        private void txDenyAccessButton_Click(object sender, RoutedEventArgs e)
        {
            answer = ViaAccessControlAnswer.RIALTO_VIA_ACCESS_CONTROL_ANSWER_IGNORE;
            this.Hide();
        }

        public void update(ViaAccessControlQuery query)
        {
            txDeviceName.Text = query.getDeviceName();
            txEndpointName.Text = query.getEndpointNameUTF8();
        }
    }
}
