// Stand-in for the ModernUI for WPF package (FirstFloor.ModernUI), which is not served here.
// It holds only what 003 and 004 use: ModernWindow, ModernDialog with its buttons and result,
// the XAML namespace mapping and the namespaces that 003 imports. Plain WPF does the work:
// a ModernDialog shows its Content above its Buttons (Themes/Generic.xaml).
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://firstfloorsoftware.com/ModernUI", "FirstFloor.ModernUI.Windows.Controls")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace FirstFloor.ModernUI.Windows
{
    // Imported by 003 (DapiDeviceContainer.cs); nothing in it is used.
    internal static class NamespaceMarker { }
}

namespace FirstFloor.ModernUI.Windows.Navigation
{
    // Imported by 003 (DapiDeviceContainer.cs); nothing in it is used.
    internal static class NamespaceMarker { }
}

namespace FirstFloor.ModernUI.Windows.Controls
{
    /// <summary>
    /// A plain WPF window.
    /// </summary>
    public class ModernWindow : Window
    {
    }

    /// <summary>
    /// A dialog that shows its Content with a row of buttons under it. OK, Cancel and Close set
    /// MessageBoxResult and close the dialog.
    /// </summary>
    public class ModernDialog : Window
    {
        public static readonly DependencyProperty ButtonsProperty = DependencyProperty.Register(
            "Buttons", typeof(IEnumerable<Button>), typeof(ModernDialog));

        static ModernDialog()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ModernDialog), new FrameworkPropertyMetadata(typeof(ModernDialog)));
        }

        public ModernDialog()
        {
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            OkButton = CreateButton("OK", MessageBoxResult.OK, true);
            OkButton.IsDefault = true;
            CancelButton = CreateButton("Cancel", MessageBoxResult.Cancel, false);
            CloseButton = CreateButton("Close", MessageBoxResult.None, false);
            Buttons = new[] { CloseButton };
        }

        public Button OkButton { get; private set; }

        public Button CancelButton { get; private set; }

        public Button CloseButton { get; private set; }

        /// <summary>
        /// The buttons shown under the content; null shows none.
        /// </summary>
        public IEnumerable<Button> Buttons
        {
            get { return (IEnumerable<Button>)GetValue(ButtonsProperty); }
            set { SetValue(ButtonsProperty, value); }
        }

        /// <summary>
        /// The answer given by the button that closed the dialog; None until then.
        /// </summary>
        public MessageBoxResult MessageBoxResult { get; private set; }

        private Button CreateButton(string text, MessageBoxResult result, bool dialogResult)
        {
            Button button = new Button { Content = text, MinWidth = 80, Margin = new Thickness(8, 0, 0, 0) };
            button.Click += (sender, e) =>
            {
                MessageBoxResult = result;
                // DialogResult may only be set on a window shown with ShowDialog; it closes it.
                if (ComponentDispatcher.IsThreadModal)
                {
                    DialogResult = dialogResult;
                }
                else
                {
                    Close();
                }
            };
            return button;
        }
    }
}
