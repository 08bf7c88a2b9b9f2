/*
 * Shows a strip of icons for the applications mixed into the default application mix group, each
 * paired with a small mute badge. Refresh adds or updates an icon for each application
 * subscription through AddApp, then removes icons whose image no longer appears. App icons are
 * matched by ImageSource reference, so a shared cached source identifies the same app. Each app
 * image's Tag holds its badge, and the badge's Tag holds the subscription that a click uses to
 * toggle mute. Hovering shows the badges and dims the icons, while soundcard-unavailable mode
 * keeps the icons dimmed and turns hover effects off.
 */
using RialtoManagerWebsocketClient;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace TalvoFen
{
    /// <summary>
    /// Interaction logic for AllAppsGrid.xaml
    /// </summary>
    public partial class AllAppsGrid : UserControl
    {
        /// <summary>
        /// Field initializers run before the constructor body. The converter caches resources by
        /// name, so repeated loads return the same instances that the reference comparisons below
        /// rely on.
        /// </summary>
        private ImageSource mSystemSoundsImgSrc = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.sysSoundsIcon.png", true);
        private ImageSource muted;
        private ImageSource unMuted;
        private bool hostSoundcardIsUnavailable = false;

        public AllAppsGrid()
        {
            
            // Loaded before Refresh runs, because Refresh and AddApp tell badges apart by
            // comparing against these sources.
            muted = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.mutedIcon.png", true);
            unMuted = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.unmutedIcon.png", true);
            InitializeComponent();
            Refresh();
        }

        /// <summary>
        /// Does nothing when there is no model or no default application mix group.
        /// </summary>
        public void Refresh() 
        {
            if (ModelContainer.GetContainer().GetRialtoModel() == null)
            {
                return;
            }
            IRialtoMixGroup defaultApplications = ModelContainer.GetContainer().GetRialtoModel().getDefaultApplicationMixGroup();
            if (defaultApplications == null)
            {
                return;
            }
            //maintains a list of images already known about
            List<ImageSource> imgSources = new List<ImageSource>();
            //for each app in the application model
            
            foreach (IRialtoMixInput mix in defaultApplications.mixInputs)
            {
                IRialtoEndpointSubscription subscription = mix.getSubscription();
                if (subscription != null)
                {
                    IRialtoAudioEndpoint rae = subscription.getSourceEndpoint();
                    if (rae != null && rae.endpointId.type == RialtoEndpointType.APPLICATION)
                    {
                        if (rae.castToApplication().isSystemSounds)
                        {
                            // imgSources collects the source of every app still present; the
                            // removal pass below compares against it.
                            imgSources.Add(mSystemSoundsImgSrc);
                            AddApp("System Sounds", mSystemSoundsImgSrc, subscription);
                        }
                        else
                        {
                            // Apps the container cannot resolve are skipped, so any icon they had
                            // is removed below.
                            ApplicationDevice appDev = ModelContainer.GetContainer().GetSourceApplicationDevice(rae.endpointId);
                            if (appDev != null)
                            {
                                imgSources.Add(appDev.ImgSrc);
                                AddApp(appDev.Title, appDev.ImgSrc, subscription);
                            }
                        }
                    }
                }
            }
            //now remove entries that are no longer present
            List<Image> toBeRemoved = new List<Image>();

            // The foreach casts every child to Image, so any other child type would throw.
            // Removals are collected and applied after the loop, because changing Children during
            // enumeration would throw.
            foreach (Image image in this.pnlMain.Children)
            {
                // Badges are recognised by their muted or unmuted source.
                if (image.Source == muted || image.Source == unMuted) //always skip these two - they are a special case!
                {
                    continue;
                }
                if (image.Tag is Device) //always skip as these are ASIO soundcard image helpers!
                {
                    continue;
                }
                
                bool isPresent = false;
                foreach (ImageSource source in imgSources)
                {
                    if (source == image.Source)
                    {
                        isPresent = true;
                        break;
                    }
                }
                if (!isPresent)
                {
                    toBeRemoved.Add(image);
                }
            }
            foreach (Image image in toBeRemoved)
            {
                pnlMain.Children.Remove(image);
                // Removes the app image together with the badge stored in its Tag.
                pnlMain.Children.Remove((Image)image.Tag);
            }
        }

        /// <summary>
        /// Finds an existing icon by source reference, where the last match wins. If one is found,
        /// only its badge's subscription is refreshed. Otherwise a new app image and badge are
        /// appended. Either way, the badge's image, visibility and tooltip are then set from the
        /// subscription's mute state.
        /// </summary>
        public void AddApp(string title, ImageSource appImg, IRialtoEndpointSubscription subscription)
        {

            //check to see if we have an instance of that source already
            Image muteImage = null;
            foreach (Image image in this.pnlMain.Children)
            {
                if (image.Source == appImg)
                {
                    muteImage = (Image)image.Tag;
                }
            }
            if (muteImage == null)
            {
                muteImage = new Image();
                muteImage.Height = 15; muteImage.Width = 15;
                // The negative margin pulls the badge up and left so that it overlaps the corner
                // of the app icon added just before it.
                muteImage.Margin = new System.Windows.Thickness(-12, -16, 0, 0);
                muteImage.Tag = subscription;
                muteImage.MouseDown += new MouseButtonEventHandler(iMute_MouseDown);

                Image appImage = new Image();
                // Icons added while the soundcard is unavailable start dimmed, to match
                // MarkAsSoundcardUnavailable.
                if (hostSoundcardIsUnavailable) 
                {
                    appImage.Opacity = 0.5;
                }
                appImage.Height = 24; appImage.Width = 24;
                appImage.Margin = new Thickness(4);
                appImage.Source = appImg;
                appImage.Tag = muteImage;
                appImage.ToolTip = title;
                // The app image is added before its badge so that the badge follows it in the
                // panel.
                this.pnlMain.Children.Add(appImage);
                this.pnlMain.Children.Add(muteImage);
                
            }
            else
            {
                muteImage.Tag = subscription;
            }
            // A muted badge is always visible, while an unmuted badge stays hidden until hover.
            if (subscription.getGain().isMuted)
            {   
                muteImage.Visibility = System.Windows.Visibility.Visible;
                muteImage.Source = muted;
                if (title != null)
                {
                    muteImage.ToolTip = "Unmute " + title;
                }
                else
                {
                    muteImage.ToolTip = "Unmute";
                }
            }
            else
            {
                muteImage.Visibility = System.Windows.Visibility.Hidden;
                muteImage.Source = unMuted;
                if (title != null)
                {
                    muteImage.ToolTip = "Mute " + title;
                }
                else
                {
                    muteImage.ToolTip = "Mute";
                }

            }            
        }

        /// <summary>
        /// Flips mute according to the badge's current image and keeps the gain level. The new gain
        /// is sent for the subscription's sink id; the badge itself is not changed here.
        /// </summary>
        private void iMute_MouseDown(object sender, MouseButtonEventArgs e)
        {
            IRialtoEndpointSubscription sub = (IRialtoEndpointSubscription)((Image)sender).Tag;
            var gain = sub.getGain();
            RialtoAudioGain newGain = null;
            //invert the muting
            if (((Image)sender).Source == muted)
            {
                newGain = new RialtoAudioGain(gain.level, false);
            }
            else
            {
                newGain = new RialtoAudioGain(gain.level, true);
            }
            ModelContainer.GetContainer().GetRialtoActions().setMixInputSubscriptionGain(sub.getSink().endpointId.id, newGain);
        }

        private void UserControl_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover effects are off while the soundcard is unavailable, so the fixed dimming is
            // kept.
            if (hostSoundcardIsUnavailable)
            {
                return;
            }
            executeOpacityAnimation(0.5);
            //emerge the mute option images
            foreach (Image image in this.pnlMain.Children)
            {
                if (image.Tag != null)
                {
                    if (image.Tag is Image)
                    {
                        ((Image)image.Tag).Visibility = System.Windows.Visibility.Visible;
                    }
                }
            }
        }
        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            if (hostSoundcardIsUnavailable)
            {
                return;
            }
            executeOpacityAnimation(1);
            //fade the mute option images
            foreach (Image image in this.pnlMain.Children)
            {
                if (image.Tag != null)
                {
                    if (image.Tag is Image)
                    {
                        // Muted badges stay visible after the pointer leaves, so the mute state
                        // remains on show.
                        if (((Image)image.Tag).Source != muted)
                        {
                            ((Image)image.Tag).Visibility = System.Windows.Visibility.Hidden;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Animates only app images, which are the children whose Tag is an Image. Opacity is set
        /// to the target at once while the animation runs from the old value over 400 ms. For
        /// example, entering fades an icon from 1 to 0.5.
        /// </summary>
        private void executeOpacityAnimation(double to)
        {
            Storyboard sb = new Storyboard();
            foreach (Image image in this.pnlMain.Children)
            {
                if (image.Tag != null)
                {
                    if (image.Tag is Image)
                    {
                        if (image.Source == muted)
                        {
                            continue;
                        }
                        DoubleAnimation animation = new DoubleAnimation();
                        animation.From = image.Opacity;
                        animation.To = to;
                        animation.Duration = new Duration(TimeSpan.FromMilliseconds(400));
                        // The fade ends on the image's own value, so a later dim or restore shows.
                        animation.FillBehavior = FillBehavior.Stop;
                        image.Opacity = to;
                        Storyboard.SetTarget(animation, image);
                        Storyboard.SetTargetProperty(animation, new PropertyPath(Image.OpacityProperty));
                        sb.Children.Add(animation);
                    }
                }
            }
            sb.Begin();
        }

        /// <summary>
        /// Dims every image except those tagged with a Device. Badges carry a subscription rather
        /// than a Device, so they are dimmed too.
        /// </summary>
        public void MarkAsSoundcardUnavailable()
        {
            hostSoundcardIsUnavailable = true;
            foreach (var child in pnlMain.Children)
            {
                var img = child as Image;
                if (img != null && !(img.Tag is Device))
                {
                    img.Opacity = 0.5;
                }
            }
        }

        /// <summary>
        /// Restores full opacity on every child, including Device-tagged images, and casts each
        /// child to Image.
        /// </summary>
        public void MarkAsSoundcardAvailable()
        {
            hostSoundcardIsUnavailable = false;
            foreach (var child in pnlMain.Children)
            {
                ((Image)child).Opacity = 1.0;
            }
        }
    }
}
