/*
 * A WarningWindow with the same button choices, titled Error.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalvoFen
{
    public class ErrorWindow : WarningWindow
    {
        public ErrorWindow(bool hasOKButton = false, bool hasCancelButton = false) : base(hasOKButton, hasCancelButton)
        {
            this.Title = "Error";
        }
    }
}
