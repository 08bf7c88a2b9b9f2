/*
 * Shows a first-run overlay image and hides itself when its button is clicked. If the
 * don't-show-again box is checked and setPreferences has supplied a preferences object, the click
 * also switches the first-run graphic off in those preferences. Clicking the accompanying text
 * toggles the box.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TalvoFen
{
    /// <summary>
    /// Interaction logic for FirstRun.xaml
    /// </summary>
    public partial class FirstRun : UserControl
    {
        ViaViewModelPreferences viaViewModelPreferences;

        public FirstRun()
        {
            InitializeComponent();
            imgOverlay.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.firstRunOverlay.png", true);
        }

        public void setPreferences(ViaViewModelPreferences viewModelPreferences)
        {
            viaViewModelPreferences = viewModelPreferences;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Without an earlier setPreferences call the choice is dropped and only this view is
            // hidden.
            if (cbxDontShowAgain.IsChecked.Value == true && viaViewModelPreferences != null)
            {
                viaViewModelPreferences.setShowFirstRunGraphic(false);
            }

            this.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void dontShowText_Click(object sender, MouseButtonEventArgs e)
        {
            cbxDontShowAgain.IsChecked = !cbxDontShowAgain.IsChecked;
        }
    }
}
