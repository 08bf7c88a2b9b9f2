/*
 * A collapsible panel control. A mouse-down or double-click in the header toggles between expanded
 * and collapsed, swapping the chevron icon and fading the content panel's opacity over 150 ms.
 * Collapsing sets the state first, fades out, and hides the panel only when the animation
 * completes. Expanding makes the panel visible before fading in. After each fade, every
 * EndpointControl child is told the new collapsed state. Title and SubTitle share one header
 * label, with the subtitle appended after " - ".
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace TalvoFen;

public partial class Accordian : UserControl, IComponentConnector
{
	/// <summary>
	/// Set before each animation starts, so animation_Completed reads the state requested last,
	/// even if a toggle arrives mid-fade.
	/// </summary>
	private bool isCollapsed;

	private ImageSource iconChevronUp;

	private ImageSource iconChevronDown;

	private string headerText;

	public Accordian()
	{
		InitializeComponent();
		// Both icons are built once here; runCollapse and runExpand only swap between them.
		iconChevronUp = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.ExpandedPanelIcon.png", true);
		iconChevronDown = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.CollapsedPanelIcon.png", true);
		// Starts on the expanded icon, matching isCollapsed's default of false.
		imgChevron.Source = iconChevronUp;
	}

	public string Title
	{
		get
		{
			return headerText;
		}
		set
		{
			headerText = value;
			lblTitle.Content = headerText;
		}
	}

	public string SubTitle
	{
		get
		{
			// Example: Title "Rx" and label "Rx - 3 devices" give "3 devices"; if the label lacks
			// the "Rx - " prefix, the result is empty.
			string prefix = headerText + " - ";
			string content = Convert.ToString(lblTitle.Content);
			return content.StartsWith(prefix) ? content.Substring(prefix.Length) : "";
		}
		set
		{
			// Uses headerText as it is now, and setting Title later overwrites the label, so set
			// Title before SubTitle.
			lblTitle.Content = headerText + " - " + value;
		}
	}

	private void runCollapse()
	{
		isCollapsed = true;
		imgChevron.Source = iconChevronDown;
		executeCollapseExpandAnimation(1.0, 0.0);
	}

	private void runExpand()
	{
		isCollapsed = false;
		// The panel must be visible before fading in, or the opacity animation would run on a
		// collapsed element.
		pnlContent.Visibility = Visibility.Visible;
		imgChevron.Source = iconChevronUp;
		executeCollapseExpandAnimation(0.0, 1.0);
	}

	public void ToggleXpander()
	{
		if (isCollapsed)
		{
			runExpand();
		}
		else
		{
			runCollapse();
		}
	}

	public bool HideHeaderRow
	{
		get
		{
			// The header counts as hidden only at exactly 0 height; the setter uses 0 or 30.
			return grdMain.RowDefinitions[0].Height.Value == 0.0;
		}
		set
		{
			grdMain.RowDefinitions[0].Height = new GridLength(value ? 0 : 30);
		}
	}

	private void executeCollapseExpandAnimation(double from, double to)
	{
		DoubleAnimation animation = new DoubleAnimation();
		Storyboard storyboard = new Storyboard();
		animation.From = ((from > SystemParameters.PrimaryScreenHeight) ? SystemParameters.PrimaryScreenHeight : from);
		animation.To = to;
		// Fading out starts fast and eases off; fading in starts slow and speeds up.
		if (to < from)
		{
			animation.DecelerationRatio = 0.9;
			animation.AccelerationRatio = 0.1;
		}
		else
		{
			animation.DecelerationRatio = 0.1;
			animation.AccelerationRatio = 0.9;
		}
		animation.Duration = new Duration(TimeSpan.FromMilliseconds(150.0));
		animation.Completed += animation_Completed;
		Storyboard.SetTarget(animation, pnlContent);
		Storyboard.SetTargetProperty(animation, new PropertyPath(UIElement.OpacityProperty));
		storyboard.Children.Add(animation);
		storyboard.Begin();
	}

	private void animation_Completed(object sender, EventArgs e)
	{
		if (isCollapsed)
		{
			// Hiding waits until the fade-out ends, so the panel gives up its space only once it
			// is fully transparent.
			pnlContent.Visibility = Visibility.Collapsed;
		}
		foreach (UIElement child in Children)
		{
			if (child is EndpointControl)
			{
				((EndpointControl)child).AccordianIsCollapsed = isCollapsed;
			}
		}
	}

	public UIElementCollection Children => pnlContent.Children;

	public void Expand()
	{
		runExpand();
	}

	public void Collapse()
	{
		runCollapse();
	}

	private void Rectangle_MouseDown(object sender, MouseButtonEventArgs e)
	{
		if (isCollapsed)
		{
			runExpand();
		}
		else
		{
			runCollapse();
		}
		// Marking the event handled stops the mouse-down from routing to parent elements.
		e.Handled = true;
	}

	private void ContentControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
	{
		if (isCollapsed)
		{
			runExpand();
		}
		else
		{
			runCollapse();
		}
		e.Handled = true;
	}

	public bool IsCollapsed => isCollapsed;

	public int GetVisibleChildCount()
	{
		int count = 0;
		foreach (object child in Children)
		{
			// Hidden and Collapsed children are both left out of the count.
			if (((UIElement)child).Visibility == Visibility.Visible)
			{
				count++;
			}
		}
		return count;
	}
}
