using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace TalvoFen
{
	public partial class MenuControlItem : UserControl
	{
		public EventHandler callback;
		private bool isRestrictable;

		public MenuControlItem(string _title, EventHandler _callback, bool _isRestrictable = false)
		{
			InitializeComponent();
			txtTitle.Text = _title;
			callback = _callback;
			isRestrictable = _isRestrictable;
		}

		//UI Callback - We STILL need this event even after moving the 'fireEvent' to the menu base, as this
		//callback is specific to this UI element.
		//invoke an event to communicate data
		private void UserControl_MouseDown(object sender, MouseButtonEventArgs e)
		{
			// After MenuControl.Initialise this is menuItemClick, which then calls the item's
			// original handler.
			callback(this, e);
		}

		private void UserControl_MouseEnter(object sender, MouseEventArgs e)
		{
			Bd.BorderBrush = new SolidColorBrush(SystemColors.HighlightColor);
		}

		private void UserControl_MouseLeave(object sender, MouseEventArgs e)
		{
			Bd.BorderBrush = null;
		}

		public bool IsRestrictable { get { return isRestrictable; } }
	}
}
