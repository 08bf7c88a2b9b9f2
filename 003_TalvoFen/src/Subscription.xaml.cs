/*
 * A row that shows one subscription to a sink: a title, an icon, a status dot, a mute toggle and
 * an unsubscribe icon that appears on hover. One constructor takes remote channel descriptors and
 * the other takes a local source endpoint id. The unsubscribe click sends a REMOVE for whichever
 * one was stored, checking the descriptors first. The static UpdateSubscriptionStatusDot colours
 * the dot, and SinkView also uses it for its multichannel grid. Rows that are not running are
 * drawn italic at half opacity, and that italic style also stops the hover fade.
 */
using RialtoManagerWebsocketClient;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace TalvoFen
{
	public partial class Subscription : IDisplayDevice
	{
		RialtoAudioEndpointId sinkEndpointId;
		RialtoAudioEndpointId srcEndpointId;
		RialtoAudioChannelDescriptors remoteChannels;
		/// <summary>
		/// Titles longer than this are cut to this many characters followed by "...", and the full
		/// text goes into a tooltip.
		/// </summary>
		const int MAX_SUBSCRIPTION_TEXT_LENGTH = 80;

		bool hostSoundcardIsUnavailable;

		/// <summary>
		/// Both mute images are loaded per row; the mute toggle compares the current source against
		/// muted by reference.
		/// </summary>
		ImageSource muted = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.mutedIcon.png", true);
		ImageSource unMuted = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.unmutedIcon.png", true);

		public Subscription(string name,
							RialtoAudioEndpointId sinkEpId,
							RialtoAudioChannelDescriptors remChans,
							bool subscriptionNotRunning,
							string iconPath,
							RialtoChannelSubscriptions subscription)
		{
			this.InitializeComponent();

			imgUnsubscribe.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.close.png", true);
			Title = name;
			sinkEndpointId = sinkEpId;
			// Wrapping the descriptors in a new object makes remoteChannels non-null, which marks
			// the row as a multichannel subscription when unsubscribing.
			remoteChannels = new RialtoAudioChannelDescriptors(remChans);
			imgMute.Source = unMuted;

			// Unlike the local constructor, this one updates the dot even when the row is not
			// running.
			UpdateSubscriptionStatusDot(subscription, validationStatus);

			if (subscriptionNotRunning)
			{
				this.txtTitle.FontStyle = System.Windows.FontStyles.Italic;
				this.txtTitle.Opacity = 0.5;
				this.imgIcon.Opacity = 0.5;
			}

			// The two marker values select bundled images; any other value is treated as a path to
			// load.
			if (iconPath == ViaSubscriptionHelper.SubscriptionDisplayInfo.DanteDeviceIcon)
			{
				imgIcon.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.DanteDeviceIcon@2x.png", true);
			}
			else if (iconPath == ViaSubscriptionHelper.SubscriptionDisplayInfo.TalvoFenIcon)
			{
				imgIcon.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.TalvoFen-32x32.png", true);
			}
			else
			{
				ImageSource tempImgSrc = null;
				// The load runs on a separate thread. The callback assigns tempImgSrc, which the
				// lambda captured and LoadRemoteIcon filled through its out parameter.
				var t = new Thread(() =>
					{
						// A background thread does not keep the process alive at exit while a load
						// is still pending.
						Thread.CurrentThread.IsBackground = true;

						EndpointToIconBmpConverter.GetConverter().LoadRemoteIcon(iconPath, new EventHandler((object sender, EventArgs e) =>
							{
								imgIcon.Source = tempImgSrc;
							}), out tempImgSrc);
					});
				t.Start();
			}
		}

		/// <summary>
		/// The dot is hidden for NONE, orange for WARNING and red for any other state, with the
		/// status message as its tooltip.
		/// </summary>
		public static void UpdateSubscriptionStatusDot(RialtoChannelSubscriptions subscription, Ellipse dot)
		{
			SubscriptionStatus subscriptionStatus = ViaSubscriptionHelper.getSubscriptionStatusFromChannelSubscriptions(subscription);

			SubscriptionState subcriptionState = subscriptionStatus.getSubcriptionState();
			if (subcriptionState == SubscriptionState.SUBSCRIPTION_STATE_NONE)
			{
				dot.Visibility = System.Windows.Visibility.Hidden;
			}
			else
			{
				if (subcriptionState == SubscriptionState.SUBSCRIPTION_STATE_WARNING)
				{
					BrushConverter bc = new BrushConverter();
					dot.Fill = (Brush)bc.ConvertFrom("Orange");
				}
				else
				{
					BrushConverter bc = new BrushConverter();
					dot.Fill = (Brush)bc.ConvertFrom("Red");
				}

				dot.Visibility = System.Windows.Visibility.Visible;
				dot.ToolTip = subscriptionStatus.getSubscriptionStatusMsg();
			}
		}

		public Subscription(string name,
							RialtoAudioEndpointId sinkEpId,
							RialtoAudioEndpointId srcEpId,
							bool subscriptionNotRunning,
							string iconPath,
							RialtoChannelSubscriptions subscription)
		{
			this.InitializeComponent();

			imgUnsubscribe.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.close.png", true);
			Title = name;
			sinkEndpointId = sinkEpId;
			srcEndpointId = srcEpId;
			imgMute.Source = unMuted;

			if (subscriptionNotRunning)
			{
				this.txtTitle.FontStyle = System.Windows.FontStyles.Italic;
				this.txtTitle.Opacity = 0.5;
				this.imgIcon.Opacity = 0.5;
				// A row that is not running hides its dot instead of querying a status.
				this.validationStatus.Visibility = System.Windows.Visibility.Hidden;
			}
			else
			{
				UpdateSubscriptionStatusDot(subscription, validationStatus);
			}

			imgIcon.Source = EndpointToIconBmpConverter.GetConverter().Convert(iconPath, false);
		}

		private void Grid_MouseEnter(object sender, MouseEventArgs e)
		{
			if (hostSoundcardIsUnavailable)
			{
				return;
			}

			imgUnsubscribe.Visibility = System.Windows.Visibility.Visible;
			// On hover the icon fades to half opacity, and on leave it goes back to full.
			executeOpacityAnimation(0.5);
		}

		private void Grid_MouseLeave(object sender, MouseEventArgs e)
		{
			if (hostSoundcardIsUnavailable)
			{
				return;
			}

			imgUnsubscribe.Visibility = System.Windows.Visibility.Collapsed;
			executeOpacityAnimation(1);
		}

		private void imgUnsubscribe_MouseDown(object sender, MouseButtonEventArgs e)
		{
			var subscriptionHelper = new ViaSubscriptionHelper(ModelContainer.GetContainer().GetRialtoModel(),
															   ModelContainer.GetContainer().GetRialtoActions(),
															   ModelContainer.GetContainer().GetRDDevices());

			if (remoteChannels != null) // this is a multichannel subscription?
			{
				subscriptionHelper.performEndpointSubscription(sinkEndpointId,
															   remoteChannels,
															   RialtoSubscribeType.REMOVE);
			}
			else
			{
				subscriptionHelper.performEndpointSubscription(sinkEndpointId,
															 srcEndpointId,
															 RialtoSubscribeType.REMOVE);
			}
		}

		private void executeOpacityAnimation(double to)
		{
			// The italic style set by the constructors serves as the not-running marker here.
			if (txtTitle.FontStyle == System.Windows.FontStyles.Italic)
			{
				//ignore opacity changing if subscription is invalid
				return;
			}

			// Fades from the current opacity to the target over 400 ms, for example from 1 to 0.5
			// on hover.
			var animation = new DoubleAnimation();
			var storyboard = new Storyboard();

			animation.From = imgIcon.Opacity;
			animation.To = to;
			animation.Duration = new Duration(TimeSpan.FromMilliseconds(400));
			Storyboard.SetTarget(animation, imgIcon);
			Storyboard.SetTargetProperty(animation, new PropertyPath(Image.OpacityProperty));
			storyboard.Children.Add(animation);
			storyboard.Begin();
		}

		// implementing IDispaly Device
		public void Present(IDisplayDevice control)
		{ }

		public void Remove(IDisplayDevice control)
		{ }

		public void Update()
		{ }

		public void Dispose()
		{ }

		public string Title
		{
			get
			{
				return this.txtTitle.Text;
			}
			set
			{
				// For example, a 100-character list of names shows its first 80 characters and
				// "...", and the tooltip puts each comma-separated name on its own line.
				if (value.Length > MAX_SUBSCRIPTION_TEXT_LENGTH)
				{
					this.txtTitle.Text = value.Remove(MAX_SUBSCRIPTION_TEXT_LENGTH) + "...";
					this.txtTitle.ToolTip = value.Replace(", ", "\n");
				}
				else
				{
					this.txtTitle.Text = value;
					this.txtTitle.ToolTip = null;
				}
			}
		}

		private void imgMute_MouseDown(object sender, MouseButtonEventArgs e)
		{
			// Swaps between the two cached images; the reference comparison against muted decides
			// which one comes next.
			if (this.imgMute.Source == muted)
			{
				this.imgMute.Source = unMuted;
			}
			else
			{
				this.imgMute.Source = muted;
			}
		}
	}
}
