/*
 * A ModernDialog showing the text passed to setMessage, with OK and/or Cancel buttons picked by
 * the constructor flags.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalvoFen
{
    public partial class WarningWindow : ModernDialog
    {
        public WarningWindow(bool hasOKButton = false, bool hasCancelButton = false)
        {
            List<Button> buttons = new List<Button>();
            if (hasOKButton)
            {
                buttons.Add(this.OkButton);
            }
            if (hasCancelButton)
            {
                buttons.Add(this.CancelButton);
            }
            // With neither flag set, a lone Close button is used, so the dialog always has a way
            // to be dismissed.
            if (buttons.Count == 0)
            {
                buttons.Add(this.CloseButton);
            }

            this.Buttons = buttons;
            InitializeComponent();
        }

        public void setMessage(string message)
        {
            txtWarning.Text = message;
        }
    }
}
