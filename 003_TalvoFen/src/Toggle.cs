/*
 * A two-state switch. A mouse press followed by a release on the control flips the state, animates
 * the knob's left margin and the fill's width over 300 ms, swaps which state label shows, and
 * raises OnSet or OffSet. The On setter changes state without raising events. It is ignored within
 * 1000 ms of the last user-raised event, so an incoming value cannot undo a fresh click.
 * animatingLock serialises the click path and the setter.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace TalvoFen;

public partial class Toggle : UserControl, IComponentConnector
{
	public delegate void onOffSet();

	public delegate void onOnSet();

	private object animatingLock = new object();

	/// <summary>
	/// The early start time lets the first programmatic On set pass the 1000 ms check.
	/// </summary>
	private DateTime lastEventTriggered = new DateTime(1970, 1, 1);

	private bool on;

	/// <summary>
	/// (-1,-1) marks that no press is pending; nullPoint holds that marker for comparison.
	/// </summary>
	private Point downPos = new Point(-1.0, -1.0);

	private Point nullPoint = new Point(-1.0, -1.0);

	public event onOffSet OffSet;

	public event onOnSet OnSet;

	public Toggle()
	{
		InitializeComponent();
		HandleStateText();
		// Gives the fill an explicit Width, which executeAnimation uses as its width animation's
		// start value.
		rectOnBackPlate.Width = rectOnBackPlate.ActualWidth;
	}

	private void UserControl_MouseDown(object sender, MouseButtonEventArgs e)
	{
		// The recorded position serves only as a flag compared with nullPoint.
		downPos = e.GetPosition(ModelContainer.GetContainer().GetMainWindow());
	}

	private void UserControl_MouseUp(object sender, MouseButtonEventArgs e)
	{
		// Only a press that began on the toggle flips it.
		if (downPos == nullPoint) return;
		lock (animatingLock)
		{
			on = !on;
			executeAnimation();
			// Reset so that a later release without a new press is ignored.
			downPos = nullPoint;
			HandleStateText();
			// Events fire after the label update, so handlers see the new On value.
			triggerEvents();
		}
	}

	private void triggerEvents()
	{
		if (on)
		{
			if (this.OnSet != null)
			{
				this.OnSet();
			}
		}
		else if (this.OffSet != null)
		{
			this.OffSet();
		}
		// Stamped after the handlers run, opening the 1000 ms window in which the On setter
		// ignores changes.
		lastEventTriggered = DateTime.Now;
	}

	private void UserControl_MouseMove(object sender, MouseEventArgs e)
	{
	}

	public string StateName1
	{
		get
		{
			return txtState1.Text;
		}
		set
		{
			txtState1.Text = value;
		}
	}

	public string StateName2
	{
		get
		{
			return txtState2.Text;
		}
		set
		{
			txtState2.Text = value;
		}
	}

	public double ToggleWidth
	{
		get
		{
			return grdMain.ColumnDefinitions[3].Width.Value;
		}
		set
		{
			grdMain.ColumnDefinitions[3].Width = new GridLength(value);
		}
	}

	public bool Contains(MouseButtonEventArgs e)
	{
		Point position = e.GetPosition(rectBackPlate);
		// Bounds are half-open: a point exactly at ActualWidth or ActualHeight is outside.
		if (position.X < rectBackPlate.ActualWidth && position.X >= 0.0 && position.Y < rectBackPlate.ActualHeight && position.Y >= 0.0)
		{
			return true;
		}
		return false;
	}

	public void HandleStateText()
	{
		if (on)
		{
			txtState1.Visibility = Visibility.Collapsed;
			txtState2.Visibility = Visibility.Visible;
		}
		else
		{
			txtState1.Visibility = Visibility.Visible;
			txtState2.Visibility = Visibility.Collapsed;
		}
	}

	public bool On
	{
		get
		{
			return on;
		}
		set
		{
			lock (animatingLock)
			{
				// Example: a click at 0 ms raises OnSet, so setting On to false at 400 ms is
				// dropped, while at 1200 ms it applies. Setting the current value does nothing.
				if (DateTime.Now - lastEventTriggered >= TimeSpan.FromMilliseconds(1000.0) && on != value)
				{
					on = value;
					executeAnimation();
					HandleStateText();
				}
			}
		}
	}

	private void executeAnimation()
	{
		double offset = 0.0;
		if (on)
		{
			// When on, the knob goes to the right edge. With a backplate 60 wide and a knob 24
			// wide, the offset is 36. When off, the offset is 0.
			offset = rectBackPlate.ActualWidth - RectButton.ActualWidth;
		}
		Storyboard storyboard = new Storyboard();
		ThicknessAnimation marginAnimation = new ThicknessAnimation(new Thickness(offset, RectButton.Margin.Top, RectButton.Margin.Right, RectButton.Margin.Bottom), new Duration(TimeSpan.FromMilliseconds(300.0)));
		// Starting from the current margin lets a reversal mid-animation continue from where the
		// knob is.
		marginAnimation.From = RectButton.Margin;
		Storyboard.SetTarget(marginAnimation, RectButton);
		Storyboard.SetTargetProperty(marginAnimation, new PropertyPath(FrameworkElement.MarginProperty));
		// The fill grows to the same offset, covering the track to the left of the knob.
		DoubleAnimation widthAnimation = new DoubleAnimation(rectOnBackPlate.Width, offset, new Duration(TimeSpan.FromMilliseconds(300.0)));
		Storyboard.SetTarget(widthAnimation, rectOnBackPlate);
		Storyboard.SetTargetProperty(widthAnimation, new PropertyPath(FrameworkElement.WidthProperty));
		storyboard.Children.Add(marginAnimation);
		storyboard.Children.Add(widthAnimation);
		storyboard.Begin();
	}

	private void UserControl_Loaded(object sender, RoutedEventArgs e)
	{
		// Replays the animation once layout has set real widths, so the knob matches the initial
		// state.
		executeAnimation();
	}
}
