/*
 * A listener entry whose Title reads and writes the text of txtListenerTitle; the constructor sets
 * it once the markup has loaded.
 */
using TalvoFen.StringResources;
using System.Windows;

namespace TalvoFen
{
	public partial class Listener
	{
		public Listener(string title)
		{
			this.InitializeComponent();
			this.Title = title;
		}

		public string Title
		{
			get
			{
				return this.txtListenerTitle.Text;
			}
			set
			{
				this.txtListenerTitle.Text = value;
			}
		}

		private void unsubscribeButton_Click(object sender, RoutedEventArgs e)
		{
		}
	}
}
