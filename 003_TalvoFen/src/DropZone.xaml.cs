/*
 * A drop target that tints its border rectangle while a drag is over it, shows or hides itself,
 * and shows a title and an icon loaded from an image path. Drag enter, drag leave, reset and hide
 * all set the tint through Highlight. Contains lets a caller hit-test a mouse event against the
 * control's bounds.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace TalvoFen
{
    /// <summary>
    /// Interaction logic for DropZone.xaml
    /// </summary>
    public partial class DropZone : System.Windows.Controls.UserControl
    {
        string imgPath;
        public DropZone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both brushes share one RGB colour and differ only in alpha: 128 of 255 when highlighted,
        /// 48 otherwise. A new brush is built on every call.
        /// </summary>
        public void Highlight(bool highlight)
        {
            if(highlight)
                rectBorder.Fill = new SolidColorBrush(Color.FromArgb(128, 27, 161, 226));
            else
                rectBorder.Fill = new SolidColorBrush(Color.FromArgb(48, 27, 161, 226));
        }

        public void HandleDragEnter()
        {
            Highlight(true);
        }

        public void HandleDragLeave()
        {
            Highlight(false);
        }

        public void ResetInternalFlags()
        {
            Highlight(false);
        }

        public void Hide()
        {
            Visibility = Visibility.Hidden;
            // Hide also clears the tint, because Display only restores visibility and would
            // otherwise show the zone still highlighted.
            Highlight(false);
        }

        public void Display()
        {
            Visibility = Visibility.Visible;
        }

        public string Title
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }
        
        public string ImagePath
        {
            get { return imgPath; }
            set 
            {
                imgPath = value;
                // The raw path is stored and the icon is converted once, at set time. The getter
                // returns the stored string, not the icon.
                Icon.Source = EndpointToIconBmpConverter.GetConverter().Convert(value, true);
            }
        }

        /// <summary>
        /// The test uses the control's own coordinates, with the left and top edges inclusive and
        /// the right and bottom edges exclusive. With an ActualWidth of 100, X = 100 counts as
        /// outside. A control of zero size contains no point.
        /// </summary>
        public bool Contains(MouseEventArgs e)
        {
            return (e.GetPosition(this).X >= 0 && e.GetPosition(this).X < this.ActualWidth &&
                    e.GetPosition(this).Y >= 0 && e.GetPosition(this).Y < this.ActualHeight);
        }
    }
}
