/*
 * Builds the list of sources feeding a local sink endpoint as rows in pnlSubscriptions, and tells
 * the endpoint control whether to show its mixer. setup must be called first. It stores the
 * container and endpoint control, creates the multichannel grid and hooks a SinkViewHelper to the
 * view model. refreshView then clears and rebuilds the rows from each mix input subscription.
 * Local sources go through ProcessLocalSubscription and remote channel sets through
 * ProcessRemoteSubscription. The soundcard flag set by the Mark methods dims only the rows built
 * after it changes.
 */
using TalvoFen.StringResources;
using RialtoManagerWebsocketClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TalvoFen
{
	public partial class SinkView
	{
		private ViaSinkViewModel mSinkViewModel;
		private SinkViewHelper mSinkViewHelper;
		private EndpointControl endpointUiControl;
		private ModelContainer container;
		/// <summary>
		/// A single grid, reused across refreshes; it is inserted at the top when a sink of more
		/// than two channels receives from several remote sources.
		/// </summary>
		public MultichannelSubscription multiChannelSubsGrid;
		/// <summary>
		/// This flag is read only while rows are being built, so a change takes effect at the next
		/// refreshView.
		/// </summary>
		private bool hostSoundcardIsUnavailable;

		public SinkView()
		{
			this.InitializeComponent();
		}

		public void setup(ViaSinkViewModel viewModel, ModelContainer _container, EndpointControl epUiControl)
		{
			container = _container;
			endpointUiControl = epUiControl;
			multiChannelSubsGrid = new MultichannelSubscription(endpointUiControl.Device);

			// Without a view model, no helper is hooked and refreshView returns at once.
			if (viewModel != null)
			{
				mSinkViewModel = viewModel;
				mSinkViewHelper = new SinkViewHelper(this,
													 _container);
				mSinkViewModel.setDelegate(mSinkViewHelper);

				refreshView();
			}
		}

		public void refreshView()
		{
			if (mSinkViewModel == null)
			{
				return;
			}

			bool showMixer = false;

			// clear out current subscriptions
			pnlSubscriptions.Children.Clear();

			if (endpointUiControl.Device is LocalDevice)
			{
                LocalDevice localDevice = (LocalDevice)endpointUiControl.Device;
                uint sinkNumChannels = localDevice.Endpoint.getNumChannels(RialtoAudioDirection.SINK);
				// Each pass overwrites showMixer, so only the last subscription decides. A
				// subscription that has both a local source and remote channels ends with the
				// remote rule.
				foreach (IRialtoEndpointSubscription endpointSubscription in localDevice.Endpoint.mixInputSubscriptions)
				{
					var primaryEp = endpointSubscription.getSourceEndpoint();

					if (primaryEp != null)
					{
						// Shows the mixer on a sink of at most two channels fed by a non-mix local
						// source; a mix source hides it.
						showMixer = sinkNumChannels <= 2 && primaryEp.mixType != RialtoMixType.APPLICATION ? true : false;
                        ProcessLocalSubscription(primaryEp,
                                                 endpointSubscription.getChannelSubscriptions());
                    }

					var remoteChannels = endpointSubscription.getSourceChannels();

					if (remoteChannels != null)
					{
                        // Any remote subscription on a sink of at most two channels shows the
                        // mixer, whatever the source type.
                        showMixer = sinkNumChannels <= 2 ? true : false;

						ProcessRemoteSubscription(remoteChannels,
                                                  endpointSubscription.getChannelSubscriptions());
					}
				}

				// The heading text is still set when nothing is subscribed, so the panel is not
				// left without a caption.
				if (localDevice.Endpoint.mixInputSubscriptions.Count == 0)
				{
					nowRecvTextBlock.Text = UIStrings.NowReceiving;
				}
			}

			// Always runs, so a non-local device or an empty list reports false and hides the
			// mixer.
			endpointUiControl.updateMixerStatus(showMixer);

			// The cursor goes back to the arrow only once at least one row is shown.
			if (pnlSubscriptions.Children.Count != 0)
			{
				container.GetMainWindow().GetAdvancedView().SetCursor(Cursors.Arrow);
			}
		}

		private void ProcessLocalSubscription(IRialtoPrimaryEndpoint primaryEp, RialtoChannelSubscriptions subscription)
		{
			if (primaryEp == null)
			{
				return;
			}

			// A mix source shows the shared allApps control at the top instead of a row of its
			// own.
			if (primaryEp.mixType == RialtoMixType.APPLICATION)
			{
				if (endpointUiControl.allApps != null)
				{
					pnlSubscriptions.Children.Insert(0, endpointUiControl.allApps);
				}
			}
			else
			{
				// local device
				RialtoAudioEndpointId sinkEpId = null;

				if (endpointUiControl.Device is LocalDevice)
				{
					sinkEpId = ((LocalDevice)endpointUiControl.Device).EndpointId;
				}

				// The row is dimmed when the source is not present or the soundcard is marked
				// unavailable.
				Subscription localSub = new Subscription(primaryEp.getDisplayNameUTF8(),
														 sinkEpId,
														 primaryEp.endpointId,
														 (!primaryEp.isPresent || hostSoundcardIsUnavailable),
														 primaryEp.iconPath,
														 subscription);
				localSub.HorizontalAlignment = HorizontalAlignment.Stretch;
				pnlSubscriptions.Children.Add(localSub);
			}
			nowRecvTextBlock.Text = UIStrings.NowReceiving;
		}

		private void ProcessRemoteSubscription(RialtoAudioChannelDescriptors remoteChannels, RialtoChannelSubscriptions subscription)
		{
			var subscriptionHelper = new ViaSubscriptionHelper(ModelContainer.GetContainer().GetRialtoModel(),
															   ModelContainer.GetContainer().GetRialtoActions(),
															   ModelContainer.GetContainer().GetRDDevices());

			SubscriptionDisplayInfos subcriptionInfos = subscriptionHelper.remoteChannelSubscriptionsDisplayInfos(remoteChannels);

			RialtoAudioEndpointId sinkEpId = null;

			// remote device
			if (endpointUiControl.Device is LocalDevice)
			{
				sinkEpId = ((LocalDevice)endpointUiControl.Device).EndpointId;
                if (((LocalDevice)endpointUiControl.Device).Endpoint.getNumChannels(RialtoAudioDirection.SINK) <= 2)
				{
					string displayText = "";
					string icon = "";
					bool isValidSubscription = false;

					// On a sink of at most two channels, several sources merge into one row. For
					// example, sources A and B give "A, B" with the generic device icon, and the
					// row counts as valid if any one source is valid.
					if (subcriptionInfos.Count > 1)
					{
						foreach (ViaSubscriptionHelper.SubscriptionDisplayInfo di in subcriptionInfos)
						{
							if (displayText.Length > 0)
							{
								displayText += ", ";
							}

							displayText += di.getDisplayNameUTF8();
							isValidSubscription = isValidSubscription || di.isValidSubscription();
						}

						icon = ViaSubscriptionHelper.SubscriptionDisplayInfo.DanteDeviceIcon;
					}
					else
					{
						// A single source keeps its own name, icon and validity; this branch reads
						// entry 0.
						displayText = subcriptionInfos[0].getDisplayNameUTF8();
						isValidSubscription = subcriptionInfos[0].isValidSubscription();
						icon = subcriptionInfos[0].getIconURL();
					}

					Subscription remoteSub = new Subscription(displayText,
															  sinkEpId,
															  remoteChannels,
															  (!isValidSubscription || hostSoundcardIsUnavailable),
															  icon,
															  subscription);

					remoteSub.HorizontalAlignment = HorizontalAlignment.Stretch;
					pnlSubscriptions.Children.Add(remoteSub);
					nowRecvTextBlock.Text = UIStrings.NowReceiving;
				}
				else
				{
					// On a wider sink, one source still gets an ordinary row, while several
					// sources go into the multichannel grid.
					if (subcriptionInfos.Count == 1)
					{
						Subscription remoteSub = new Subscription(subcriptionInfos[0].getDisplayNameUTF8(),
																  sinkEpId,
																  remoteChannels,
																  (!subcriptionInfos[0].isValidSubscription() || hostSoundcardIsUnavailable),
																  subcriptionInfos[0].getIconURL(),
																  subscription);
						remoteSub.HorizontalAlignment = HorizontalAlignment.Stretch;
						pnlSubscriptions.Children.Add(remoteSub);
						nowRecvTextBlock.Text = UIStrings.NowReceiving;
					}
					else
					{
						pnlSubscriptions.Children.Insert(0, multiChannelSubsGrid);

						// i ends as the entry count: 3 entries fill slots 0 to 2, and RemoveApps
						// then receives 3.
						int i = 0;
						foreach (ViaSubscriptionHelper.SubscriptionDisplayInfo di in subcriptionInfos)
						{
							multiChannelSubsGrid.AddApp(di.getDisplayNameUTF8(),
														di.getIconURL(),
														i,
														di.isLocalSubscription());

							i++;
						}
						multiChannelSubsGrid.RemoveApps(i);
						// The grid's dot is coloured from the same channel subscriptions that the
						// single rows use.
						Subscription.UpdateSubscriptionStatusDot(subscription, multiChannelSubsGrid.subscriptionStatusDot);
						nowRecvTextBlock.Text = UIStrings.NowReceivingMulti;
					}
				}
			}
		}

		public void MarkAsSoundcardUnavailable()
		{
			hostSoundcardIsUnavailable = true;
		}

		public void MarkAsSoundcardAvailable()
		{
			hostSoundcardIsUnavailable = false;
		}
	}
}
