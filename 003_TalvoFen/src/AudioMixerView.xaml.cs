/*
 * One mixer strip for a single audio source: a name label, an icon, a volume slider and a mute
 * button. Grid_Loaded reads the subscription's current gain and maps its level onto the slider
 * through a curve. It then creates a 100 ms DispatcherTimer. Slider moves and mute clicks start
 * that timer. Each tick sends the gain only if the slider or mute state differs from the last
 * value sent. The timer stops after three ticks with no change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using System.Threading;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalvoFen
{
	public partial class AudioMixerView : UserControl
	{
		/// <summary>
		/// Source whose gain is read on load and whose sink endpoint id is the target of every gain
		/// update.
		/// </summary>
		private readonly IRialtoEndpointSubscription subscription;
		private readonly ImageSource mutedIcon;
		private readonly ImageSource unMutedIcon;

		/// <summary>
		/// Mute state shown in the UI; it can differ from lastSentIsMute until the next tick sends
		/// it.
		/// </summary>
		private bool currentIsMutedState;

		/// <summary>
		/// Slider value and mute state last sent, compared on each tick to skip repeated sends.
		/// </summary>
		private double lastSentVolume;
		private bool lastSentIsMute;
		/// <summary>
		/// Consecutive ticks with nothing new; the timer stops once this passes 2.
		/// </summary>
		private int volumeNotMovingCounter;
		private DispatcherTimer volumeUpdateTimer;

		public string DeviceName { get; private set; }

		public bool DeviceEnabled { get; private set; }

		public AudioMixerView(IRialtoEndpointSubscription sub, string name, string iconPath, bool active)
		{
			InitializeComponent();

			subscription = sub;
			mutedIcon = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.mutedIcon.png", true);
			unMutedIcon = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.unmutedIcon.png", true);

			DeviceName = name;
			DeviceEnabled = active;

			// A source that is not present is shown dimmed, with the slider and mute button
			// locked.
			if (!DeviceEnabled)
			{
				mixerIconImage.Opacity = 0.30;
				mixerMuteButtonImage.Opacity = 0.60;
				mixerslider.IsEnabled = DeviceEnabled;
				mixerMuteButton.IsEnabled = DeviceEnabled;
			}

			textBlock.FontSize = 11;
			int tooLong = 40;
			// Long names are cut to 40 characters plus an ellipsis, and the full name goes in the
			// tooltip. The tooltip puts each ", "-joined part on its own line, matching how
			// MixerWindows joins channel names.
			if (name.Length > tooLong)
			{
				textBlock.Text = name.Substring(0, tooLong) + "…";
				textBlock.ToolTip = name.Replace(", ", "\n");
			}
			else
			{
				textBlock.Text = name;
			}
			if (!active)
			{
				textBlock.FontStyle = FontStyles.Italic;
				textBlock.Opacity = 0.75;
				textBlock.FontSize -= 1;
			}

			// The two known icon constants map to embedded images.
			if (iconPath == ViaSubscriptionHelper.SubscriptionDisplayInfo.DanteDeviceIcon)
			{
				mixerIconImage.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.DanteDeviceIcon@2x.png", true);
			}
			else if (iconPath == ViaSubscriptionHelper.SubscriptionDisplayInfo.TalvoFenIcon)
			{
				mixerIconImage.Source = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.TalvoFen-32x32.png", true);
			}
			else
			{		
				// Any other path goes to LoadRemoteIcon on a background thread. Its callback
				// assigns the image that came back through the out parameter.
				ImageSource tempImgSrc = null;
				Thread t = new Thread(() =>
				{
					Thread.CurrentThread.IsBackground = true;
					EndpointToIconBmpConverter.GetConverter().LoadRemoteIcon(iconPath, (sender, e) => {

						mixerIconImage.Source = tempImgSrc;
					}, out tempImgSrc);
				});
				t.Start();
			}
		}

		/// <summary>
		/// The manager-to-UI direction maps level to 1-(1-x)^4 and the reverse direction applies
		/// the fourth root, so the two undo each other for inputs in 0..1. For example, level 0.5
		/// gives 1-0.0625 = 0.9375, so the slider shows 93.75. Sending 93.75 back gives
		/// 1-0.0625^0.25 = 0.5.
		/// </summary>
		private double logarithmicValueConvert(double newValue, bool manager2UI)
		{
			double result = 0.0;
			if (manager2UI)
			{
				result = 1 - Math.Pow((1 - newValue), 4);
			}
			else
			{
				result = 1 - Math.Pow((1 - newValue), 0.25);
			}
			return result;
		}

		private void Grid_Unloaded(object sender, RoutedEventArgs e)
		{
			//Stop callbacks from modifying volume on destroyed windows and objects.
			if (volumeUpdateTimer != null && volumeUpdateTimer.IsEnabled)
				volumeUpdateTimer.Stop();
		}

		private void mixerMuteButton_Click(object sender, RoutedEventArgs e)
		{
			// Mute is sent through the slider path with null args, so it is sent at once and then
			// debounced like a volume change.
			currentIsMutedState = !currentIsMutedState;
			updateMuteIcon(currentIsMutedState);

			mixerslider_ValueChanged(this, null);
		}	
		
		private void updateMuteIcon(bool isMuted)
		{
			// The slider stays disabled while muted, as well as for a source that is not present.
			mixerslider.IsEnabled = !isMuted && DeviceEnabled;

			if (isMuted) { mixerMuteButtonImage.ImageSource = mutedIcon; }
			else { mixerMuteButtonImage.ImageSource = unMutedIcon; }
		}

		private void Grid_Loaded(object sender, RoutedEventArgs e)
		{
			if (subscription != null)
			{
				RialtoAudioGain gain = subscription.getGain();

				currentIsMutedState = gain.isMuted;
				updateMuteIcon(gain.isMuted);

				// The timer is still null here, so this slider change triggers no send. setupTimer
				// must come after these lines.
				mixerslider.Value = logarithmicValueConvert(gain.level, true) * 100.0;
				lastSentVolume = mixerslider.Value;
				lastSentIsMute = gain.isMuted;
			}
			setupTimer();
		}

		private void mixerslider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			// Before load the timer does not exist, so nothing is sent. While the timer runs, the
			// next tick picks up the new value.
			if (volumeUpdateTimer == null || volumeUpdateTimer.IsEnabled) return;

			volumeNotMovingCounter = 0;
			// The first change is sent at once rather than waiting for a tick.
			volumeTimer_Tick(sender, null);
			volumeUpdateTimer.Start();
		}

		private void setupTimer()
		{
			int seconds = 0;
			int ms = 100;
			volumeUpdateTimer = new DispatcherTimer();
			volumeUpdateTimer.Tick += new EventHandler(volumeTimer_Tick);
			// Interval is 0 s + 100 ms, so the timer stops about 300 ms after the last change.
			volumeUpdateTimer.Interval = new TimeSpan(0, 0, 0, seconds, ms);
		}


		private void volumeTimer_Tick(Object sender, EventArgs e)
		{
			double currentVolume = mixerslider.Value;

			if (lastSentVolume == currentVolume && lastSentIsMute == currentIsMutedState)
			{
				volumeNotMovingCounter++;
				if (volumeNotMovingCounter > 2) volumeUpdateTimer.Stop();
				return; //don't send the same level twice.
			}

			lastSentVolume = currentVolume;
			lastSentIsMute = currentIsMutedState;

			volumeNotMovingCounter = 0;
			// The slider's 0..100 is scaled to 0..1 and passed back through the inverse curve
			// before sending.
			RialtoAudioGain newGain = new RialtoAudioGain((float)(logarithmicValueConvert(currentVolume / 100.0, false)), currentIsMutedState);
			ModelContainer.GetContainer().GetRialtoActions().setMixInputSubscriptionGain(subscription.getSink().endpointId.id, newGain);
		}	
	}
}
