using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace TalvoFen
{
	public partial class MenuControl : UserControl
	{
		//Dictionary used to store the menu items added to this control.
		private Dictionary<MenuControlItem, EventHandler> dictOfMenuItems = new Dictionary<MenuControlItem, EventHandler>();

		//Set while the closing fade runs, so clicks on the closing menu are ignored.
		private bool isClosing;

		//Constructor.
		public MenuControl()
		{
			InitializeComponent();
		}

		//Setup the menu, with a list of menu items.
		public void Initialise(List<MenuControlItem> menuItemsRequired)
		{
			// Each item may be added only once; a second Initialise with the same item throws on
			// the dictionary key. The item's own callback is stored, then replaced so every click
			// routes through menuItemClick first.
			foreach (MenuControlItem item in menuItemsRequired)
			{
				dictOfMenuItems.Add(item, item.callback);
				item.callback = menuItemClick;
				pnlMainMenu.Children.Add(item);
			}
		}

		//Menu items callback.
		private void menuItemClick(object sender, EventArgs e)
		{
			// Clicks on a closing or closed menu are ignored; the menu collapses before the stored
			// callback runs, so the callback sees the menu already closing.
			if (!IsOpen() || isClosing) return;
			Collapse();
			dictOfMenuItems[(MenuControlItem)sender].Invoke(sender, e);
		}

		//Displays the menu with animation
		public void Display()
		{
			// runAnimation takes (to, from), so this fades opacity from 0 to 1.
			runAnimation(1, 0);
		}

		public void Display(Thickness positionalThickness)
		{
			this.Margin = positionalThickness;
			Display();
		}

		//Runs the opacity animation used to show or hide the menu
		private void runAnimation(double to, double from)
		{
			DoubleAnimation daOpacity = new DoubleAnimation();
			Storyboard story = new Storyboard();

			daOpacity.From = from;
			daOpacity.To = to;
			// Closing starts fast and slows at the end, opening starts slow and speeds up; both
			// take 100 ms.
			if (to < from)
			{
				daOpacity.DecelerationRatio = 0.9;
				daOpacity.AccelerationRatio = 0.1;
			}
			else
			{
				daOpacity.DecelerationRatio = 0.1;
				daOpacity.AccelerationRatio = 0.9;
			}
			daOpacity.Duration = new Duration(TimeSpan.FromMilliseconds(100));
			isClosing = to < from;

			// Opening must make the control visible before the fade starts. Only a closing fade
			// hooks animation_Completed, which collapses the control at the end.
			if (this.Visibility == Visibility.Collapsed && !isClosing)
				this.Visibility = Visibility.Visible;
			else if (isClosing)
				daOpacity.Completed += animation_Completed;
			daOpacity.Completed += animation_Completed_handleFocus;

			Storyboard.SetTarget(daOpacity, this);
			Storyboard.SetTargetProperty(daOpacity, new PropertyPath(UserControl.OpacityProperty));
			story.Children.Add(daOpacity);
			story.Begin();
		}

		//Sets the focus to the menu panel after opening completes, see UserControl_LostFocus
		private void animation_Completed_handleFocus(object sender, EventArgs e)
		{
			// Only after an opening fade does opacity reach 1, so focus is taken only when
			// opening, giving LostFocus something to react to.
			if (pnlMainMenu.Opacity == 1)
				pnlMainMenu.Focus();
		}

		//Set Visibility to collapsed after closing animation completes - prevent events from firing when control
		//is closed (ever seen a control disappear and you still happen to click it?)
		private void animation_Completed(object sender, EventArgs e)
		{
			// Margin is reset so the next Display without a thickness does not reuse the last
			// position.
			Visibility = Visibility.Collapsed;
			Margin = new Thickness(0);
			//call the event notifier
			if (MenuClosed != null)
			{
				MenuClosed();
			}
		}

		//Wraps the collapse animation
		public void Collapse()
		{
			runAnimation(0, 1);
		}

		//Return whether the control is open.
		public bool IsOpen()
		{
			return Visibility == Visibility.Visible;
		}

		//Stop menu from being focussed. To enable, for example, swift access button navigation without getting
		//stuck in the menu panel. Note that the panel will get focussed when opening the menu (for cancellation
		//responsiveness), so there will be a couple of 'restrict' calls, during open the panel could be focussed
		//causing this method to be invoked.
		private void UserControl_LostFocus(object sender, RoutedEventArgs e)
		{
			// The panel is focused while opening, so focus moving away from an open menu counts as
			// a cancel.
			if (!IsOpen()) return;
			Collapse();
		}

		//Restrict access to the menu items that are restrictable, e.g., if required to disable controls for
		//remote control purposes.
		public void RestrictAccess()
		{
			// Only restrictable items are touched; the title colour is replaced as well, since
			// disabling alone leaves it looking active.
			foreach (KeyValuePair<MenuControlItem, EventHandler> record in dictOfMenuItems)
			{
				if (record.Key.IsRestrictable)
				{
					record.Key.txtTitle.IsEnabled = false;
					record.Key.txtTitle.Foreground = new SolidColorBrush(Colors.LightGray);
					record.Key.IsEnabled = false;
				}
			}
		}

		//Re-enable menu item access to the ones that were restricted via 'RestrictAccess()'
		public void ReAllowAccess()
		{
			foreach (KeyValuePair<MenuControlItem, EventHandler> record in dictOfMenuItems)
			{
				if (record.Key.IsRestrictable)
				{
					record.Key.txtTitle.IsEnabled = true;
					record.Key.txtTitle.Foreground = new SolidColorBrush(Colors.Black);
					record.Key.IsEnabled = true;
				}
			}
		}

		//define an event
		public event menuClosedDelegate MenuClosed;

		//define a delegate with a signature
		public delegate void menuClosedDelegate();
	}
}
