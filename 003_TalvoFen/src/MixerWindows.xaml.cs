/*
 * A volume mixer window for a local device, with one AudioMixerView per source feeding its mix
 * inputs. SetupUI rebuilds all strips from the device's mix inputs. NeedUpdate walks the same
 * inputs in the same order and compares each strip's name and enabled flag. The constructor hands
 * callers UpdateUI, which rebuilds only when NeedUpdate finds a difference. A window hook turns
 * minimize and maximize into width changes, because the height is fixed after layout.
 */
using FirstFloor.ModernUI.Windows.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

namespace TalvoFen
{
	public partial class MixerWindows : ModernWindow
	{
		delegate void MixerCallBack(IRialtoEndpointSubscription subscription, string name, string imgPath, bool active);
		private SinkView sinkView;
		private LocalDevice device;
		private ImageSource windowIcon;
		private ViaSubscriptionHelper subscriptionHelper;

		/// <summary>
		/// Fixed width of each strip; with 6 px of border it sets how wide the window grows.
		/// </summary>
		private const int MixerWidth = 100;

		public MixerWindows()
		{
			InitializeComponent();
		}


		private void UpdateUI()
		{
			if (NeedUpdate())
			{
				SetupUI();
			}
		}

		/// <summary>
		/// This method must skip and pair inputs exactly as SetupUI does. Otherwise index drifts
		/// and strips are compared against the wrong input.
		/// </summary>
		private bool NeedUpdate()
		{
			int index = 0;
			foreach (IRialtoMixInput mix in device.Endpoint.mixInputs)
			{
				IRialtoEndpointSubscription sub = mix.getSubscription();
				if (sub == null) continue;

				IRialtoAudioEndpoint ep = sub.getSourceEndpoint();

				if (ep != null && ep.endpointId.type != RialtoEndpointType.REMOTE_CHANNEL)
				{
					// More views to show than views built means a rebuild is needed.
					if (index >= mixerStackPanel.Children.Count) return true;
					AudioMixerView mixerview = mixerStackPanel.Children[index] as AudioMixerView;

					// Only a primary endpoint can count as enabled, from its isPresent flag; any
					// other type shows as disabled.
					bool enabled = ep is IRialtoPrimaryEndpoint ? (ep as IRialtoPrimaryEndpoint).isPresent : false;
					if (mixerview.DeviceName.Equals(ep.getDisplayNameUTF8()) && enabled == mixerview.DeviceEnabled)
					{
						index++;
					}
					else
					{
						return true;
					}
				}

				// One subscription can produce two strips: one for a non-remote source endpoint
				// and another for its channel descriptors.
				RialtoAudioChannelDescriptors descriptors = sub.getSourceChannels();
				if (descriptors != null )
				{
					if (index >= mixerStackPanel.Children.Count) return true;
					SubscriptionDisplayInfos displayInfos = subscriptionHelper.remoteChannelSubscriptionsDisplayInfos(descriptors);

					AudioMixerView mixerview = mixerStackPanel.Children[index] as AudioMixerView;

					String name = "";
					bool isActive = false;

					// Several channels make one strip whose name joins their display names with ",
					// ", such as "A, B". It is active if any of them is a valid subscription.
					if (displayInfos.Count > 1)
					{
						foreach (ViaSubscriptionHelper.SubscriptionDisplayInfo info in displayInfos)
						{
							if (name.Length > 0) name += ", ";
							name += info.getDisplayNameUTF8();
							isActive = isActive || info.isValidSubscription();
						}
					}
					else
					{
						name = displayInfos[0].getDisplayNameUTF8();
						isActive = displayInfos[0].isValidSubscription();
					}


					if (mixerview.DeviceName.Equals(name) && isActive == mixerview.DeviceEnabled)
					{
						index++;
						continue;
					}
					else
					{
						return true;
					}
				}
			}
			// Views left over after all inputs are matched belong to removed inputs and need a rebuild.
			return index != mixerStackPanel.Children.Count;
		}

		/// <summary>
		/// The out Action lets model-change code trigger UpdateUI without holding this window.
		/// </summary>
		public MixerWindows(SinkView sinkView, LocalDevice myDevice, string deviceName, out Action updateNeeded)
		{
			InitializeComponent();
			this.sinkView = sinkView;
			this.device = myDevice;
			windowIcon = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.TalvoFen-32x32.png", true);
			if (windowIcon != null) mixerWindow.Icon = windowIcon;

			this.Title = deviceName + ": Volume Mixer";

			// The caller gets UpdateUI to invoke when the model changes; it rebuilds only when
			// NeedUpdate finds a difference.
			updateNeeded = new Action(UpdateUI);
		}

		/// <summary>
		/// The hook needs the window's HWND, which exists only once the source is initialized.
		/// </summary>
		protected override void OnSourceInitialized(EventArgs e)
		{
			base.OnSourceInitialized(e);
			IntPtr handle = (PresentationSource.FromVisual(this) as HwndSource).Handle;
			HwndSource source = HwndSource.FromHwnd(handle);
			source.AddHook(WndProc);
		}

		private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			const int WM_SYSCOMMAND = 0x0112;
			const int SC_MINIMIZE = 0xF020;
			const int SC_MAXIMIZE = 0xF030;

			// The low four bits of the system command are masked off before comparing. Minimize is
			// suppressed and shrinks the window to MinWidth instead.
			if (msg == WM_SYSCOMMAND && ((int)wParam & 0xFFF0) == SC_MINIMIZE)
			{
				handled = true;
				this.Width = this.MinWidth;
			}

			// Maximize is suppressed as well and widens the window to MaxWidth, which SetupUI sets
			// to 1000.
			if (msg == WM_SYSCOMMAND && ((int)wParam & 0xFFF0) == SC_MAXIMIZE)
			{
				handled = true;
				this.Width = this.MaxWidth;
			}
			return IntPtr.Zero;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			SetupUI();
		}

		private void SetupUI()
		{
			// A new helper is created on each rebuild, and NeedUpdate relies on it, so SetupUI
			// must run before UpdateUI is used.
			subscriptionHelper = new ViaSubscriptionHelper(ModelContainer.GetContainer().GetRialtoModel(), ModelContainer.GetContainer().GetRialtoActions(), ModelContainer.GetContainer().GetRDDevices());
			mixerStackPanel.Children.Clear();

			MixerCallBack cb = (subscription, name, imgPath, active) =>
			{
				AudioMixerView mixer = new AudioMixerView(subscription, name, imgPath, active);
				mixer.VerticalAlignment = VerticalAlignment.Stretch;
				mixer.Width = MixerWidth;
				mixerStackPanel.Children.Add(mixer);
			};

			mixerStackPanel.HorizontalAlignment = HorizontalAlignment.Stretch;
			mixerStackPanel.VerticalAlignment = VerticalAlignment.Stretch;

			foreach (IRialtoMixInput mix in device.Endpoint.mixInputs)
			{
				IRialtoEndpointSubscription sub = mix.getSubscription();
				if (sub == null) continue;

				IRialtoAudioEndpoint ep = sub.getSourceEndpoint();

				if (ep != null && ep.endpointId.type != RialtoEndpointType.REMOTE_CHANNEL)
				{
					bool enabled = ep is IRialtoPrimaryEndpoint ? (ep as IRialtoPrimaryEndpoint).isPresent : false;
					cb(sub, ep.getDisplayNameUTF8(), ep.iconPath, enabled);
				}

				RialtoAudioChannelDescriptors descriptors = sub.getSourceChannels();
				if (descriptors != null)
				{
					SubscriptionDisplayInfos displayInfos = subscriptionHelper.remoteChannelSubscriptionsDisplayInfos(descriptors);

					String name = "";
					String iconUrl = "";
					bool isActive = false;

					if (displayInfos.Count > 1)
					{
						foreach (ViaSubscriptionHelper.SubscriptionDisplayInfo info in displayInfos)
						{
							if (name.Length > 0) name += ", ";
							name += info.getDisplayNameUTF8();
							isActive = isActive || info.isValidSubscription();
						}
						// A multi-channel strip uses the generic device icon; a single channel
						// uses its own icon URL.
						iconUrl = ViaSubscriptionHelper.SubscriptionDisplayInfo.DanteDeviceIcon;
					}
					else
					{
						name = displayInfos[0].getDisplayNameUTF8();
						isActive = displayInfos[0].isValidSubscription();
						iconUrl = displayInfos[0].getIconURL();
					}
					cb(sub, name, iconUrl, isActive);
				}
			}
			// The current size becomes the minimum and the height is locked, so only the width can
			// change after this.
			this.MinWidth = this.ActualWidth;
			this.MaxWidth = 1000;

			this.MinHeight = this.ActualHeight;
			this.MaxHeight = this.ActualHeight;

			// For example, 4 strips need 4 × 106 = 424 px. The window only grows, so 12 strips
			// asking for 1272 px are capped at 1000.
			double reqWidth = mixerStackPanel.Children.Count * (MixerWidth + 6); //6 px for the border

			if (this.Width < reqWidth)
			{
				this.Width = Math.Min(reqWidth, this.MaxWidth);
			}
		}

		private void mixerWindow_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.Key)
			{
				case Key.Escape:
					this.Close();
					break;
			}
		}
	}
}
