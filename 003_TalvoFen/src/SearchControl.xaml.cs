/*
 * A search box that shows a watermark prompt while empty and asks the main window's advanced view
 * to recheck its search strings. Initialise must run before any text change takes effect, because
 * TextChanged returns early until the container is stored. Focus, key and text events swap the
 * watermark in and out, and they switch the icon between search and clear. Clicking the clear icon
 * empties the text. ChangeIdentified stays true after any non-watermark text change until
 * ResetFlags clears it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace TalvoFen
{
	/// <summary>
	/// Interaction logic for SearchControl.xaml
	/// </summary>
	public partial class SearchControl
	{
		private ModelContainer container;
		private bool searchisForSource;
		private string watermark;
		private ImageSource searchIcon;
		private ImageSource crossIcon;
		private bool changeIdentified;

		public SearchControl()
		{
			this.InitializeComponent();
		}

		public void Initialise(ModelContainer modelContainer, bool controlIsForSource)
		{
			container = modelContainer;
			searchisForSource = controlIsForSource;
			// The watermark doubles as the empty marker: text equal to it is treated as no search
			// at all.
			watermark = string.Format("Search for {0}", (controlIsForSource == true) ? "audio sources" : "audio destinations");
			this.txtSearch.Text = watermark;
			crossIcon = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.crossIcon.png", true);
			searchIcon = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.searchIcon.png", true);
			imgIcon.Source = searchIcon;
		}

		private void TextBox_GotFocus(object sender, RoutedEventArgs e)
		{
			if (this.txtSearch.Text == watermark)
			{
				this.txtSearch.Text = "";
			}

			// The recheck goes through the global container rather than the stored one, so it
			// works even before Initialise.
			ModelContainer.GetContainer().GetMainWindow().advancedView.CheckSearchStrings();
		}

		private void TextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			if (this.txtSearch.Text.Trim().Length == 0)
			{
				this.txtSearch.Text = watermark;
			}
		}

		private void TextBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Escape empties the box, while the recheck below runs for every key.
			if (e.Key == System.Windows.Input.Key.Escape)
			{
				// Clear out the search string
				this.txtSearch.Text = "";
			}

			ModelContainer.GetContainer().GetMainWindow().advancedView.CheckSearchStrings();
		}

		private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (container == null)
			{
				// not initialised yet
				return;
			}

			// Any text other than the watermark, including an empty box, shows the clear icon and
			// raises the change flag.
			if (this.txtSearch.Text != watermark)
			{
				// search for text
				this.imgIcon.Source = crossIcon;
				changeIdentified = true;
				ModelContainer.GetContainer().GetMainWindow().advancedView.CheckSearchStrings();
			}
			else
			{
				this.imgIcon.Source = searchIcon;
			}
		}

		private void imgIcon_MouseDown(object sender, MouseButtonEventArgs e)
		{
			if (this.txtSearch.Text != watermark)
			{
				this.txtSearch.Text = "";
				// The focus handler is called directly to trigger the recheck; it does not use its
				// arguments.
				TextBox_GotFocus(null, null);
			}
		}

		public bool ChangeIdentified
		{
			get
			{
				return changeIdentified;
			}
		}

		public void ResetFlags()
		{
			changeIdentified = false;
		}

		private void UserControl_LostFocus(object sender, RoutedEventArgs e)
		{
			// This repeats the text box's own rule, so that the watermark returns when focus
			// leaves anywhere in the control.
			if (this.txtSearch.Text.Trim().Length == 0)
			{
				this.txtSearch.Text = watermark;
			}
		}
	}
}
