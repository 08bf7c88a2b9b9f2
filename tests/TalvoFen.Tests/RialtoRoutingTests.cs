/*
 * Exercises subscriptions, mix-input gain, top-bar, lock, licence and public-toggle actions
 * against the manager, reading each result back through fresh view-model items. The hiding Connect
 * adds a device browser on interface 0 and a ViaSubscriptionHelper over the new model. Every test
 * must therefore connect through it before using Item, Sources or helper. After each action the
 * test takes its answer with Response before reading the model, because that answer arrives only
 * once the matching state message has been applied. Like the model tests, these run one at a time
 * in the "Manager state" collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace TalvoFen.Tests
{
    /// <summary>
    /// Routing and the user's actions through 002's classes, with the client driven as 003's
    /// ModelContainer does. Each action is waited for through clientReceivedResponse, which comes
    /// after its state message has been handed back through handleMessage.
    /// </summary>
    [Collection("Manager state")]
    public class RialtoRoutingTests : ManagerTestBase
    {
        /// <summary>
        /// Both are replaced on each Connect and read by Item, Sources and the tests.
        /// </summary>
        private RDDevices devices;
        private ViaSubscriptionHelper helper;

        private class SinkDelegate : IViaSinkViewModelDelegate
        {
            public int Updates;
            public override void sinkViewNeedsUpdate(ViaSinkViewModel viewModel) => Updates++;
        }

        /// <summary>
        /// Hides the base Connect so that devices and helper are always built after the model
        /// exists.
        /// </summary>
        private new IRialtoModel Connect(string state)
        {
            IRialtoModel model = base.Connect(state);
            devices = RDSwigHelper.createRDDevicesAndDelegate(RDSwigHelper.createDapiRuntime());
            devices.startBrowsingOnInterface(0);
            helper = new ViaSubscriptionHelper(model, client.getActions(), devices);
            return model;
        }

        // The view model's item for a local endpoint, as the program's devices hold it.
        private ViaEndpointsViewModel.Item Item(RialtoAudioDirection direction, string id)
        {
            // A new view model on each call reads the model as it is now, so calling Item again
            // after an action sees changes such as isPublic.
            var vm = new ViaEndpointsViewModel(client.getModel(), client.getActions(), devices);
            vm.setDirection(direction);
            foreach (ViaEndpointsViewModel.Item g in vm.getItems())
            {
                foreach (ViaEndpointsViewModel.Item c in g.children)
                {
                    // The null-conditional passes over children without an endpointId instead of
                    // throwing.
                    if (c.endpointId?.id == id) return c;
                }
            }
            // An id missing from the chosen direction throws, so a wrong id fails the test at
            // once.
            throw new KeyNotFoundException(id);
        }

        // Each subscription's source endpoint, or how many channels it receives.
        private List<string> Sources(IRialtoPrimaryEndpoint sink)
        {
            var names = new List<string>();
            foreach (IRialtoEndpointSubscription sub in sink.mixInputSubscriptions)
            {
                // A subscription with no source endpoint is a channel subscription. It is named by
                // the last subscribed channel, so channels 1 and 2 give "channels 2".
                names.Add(sub.getSourceEndpoint()?.getDisplayNameUTF8() ?? "channels " + helper.getLastChannelWithSubscription(sub.getSourceChannels()));
            }
            return names;
        }

        /// <summary>
        /// Returns the first subscription, or null when the sink has none.
        /// </summary>
        private static IRialtoEndpointSubscription First(IRialtoPrimaryEndpoint sink)
        {
            foreach (IRialtoEndpointSubscription sub in sink.mixInputSubscriptions)
            {
                return sub;
            }
            return null;
        }

        /// <summary>
        /// One two-channel sink and two two-channel sources. Tests rewrite the text after 'sink': 2
        /// to add mix inputs or change the channel count.
        /// </summary>
        private const string Endpoints = @"
            {'id': 'spk', 'type': 'SOUNDCARD', 'name': 'Speakers', 'channels': {'sink': 2}},
            {'id': 'player', 'type': 'APPLICATION', 'name': 'Player', 'channels': {'source': 2}},
            {'id': 'radio', 'type': 'APPLICATION', 'name': 'Radio', 'channels': {'source': 2}}";

        [Fact]
        public void SubscribeAndUnsubscribe()
        {
            Connect("{'endpoints': [" + Endpoints + "]}");
            ViaEndpointsViewModel.Item spk = Item(RialtoAudioDirection.SINK, "spk"), player = Item(RialtoAudioDirection.SOURCE, "player");
            var sinkView = new ViaSinkViewModel(client.getModel(), client.getActions(), devices);
            var d = new SinkDelegate();
            sinkView.setDelegate(d);
            sinkView.setEndpoint(spk.endpoint);

            // SET replaces whatever the sink receives with this source.
            Assert.True(helper.performEndpointSubscription(spk.endpointId, player.endpointId, RialtoSubscribeType.SET));
            Assert.Equal((RialtoModelUserActionType.SUBSCRIBE_ENDPOINT, RialtoUserError.SUCCESS), Response());
            Assert.Equal(new[] { "Player" }, Sources(spk.endpoint));
            Assert.Equal("Player", sinkView.getSourceDisplayString());
            // The source lists the sink among its destinations by display name.
            Assert.Equal(new[] { "Speakers" }, player.endpoint.getDestinations());
            IRialtoEndpointSubscription sub = First(spk.endpoint);
            Assert.Equal(SubscriptionState.SUBSCRIPTION_STATE_NONE,
                ViaSubscriptionHelper.getSubscriptionStatusFromChannelSubscriptions(sub.getChannelSubscriptions()).getSubcriptionState());

            Assert.True(helper.performEndpointSubscription(spk.endpointId, player.endpointId, RialtoSubscribeType.REMOVE));
            Response();
            Assert.Empty(Sources(spk.endpoint));
            Assert.Equal("", sinkView.getSourceDisplayString());
            // Two updates, matching the two subscription changes.
            Assert.Equal(2, d.Updates);
            // Nothing is left to remove, so a further REMOVE is refused.
            Assert.False(helper.shouldAllowEndpointSubscription(spk.endpointId, player.endpointId, RialtoSubscribeType.REMOVE));
            GC.KeepAlive(d);
        }

        [Fact]
        public void AddMixesAndSetReplaces()
        {
            // The replacement gives Speakers an existing mix input from Player.
            Connect("{'endpoints': [" + Endpoints.Replace("'sink': 2}}", "'sink': 2}, 'mixInputs': [{'subscription': {'source': 'player'}}]}") + "]}");
            ViaEndpointsViewModel.Item spk = Item(RialtoAudioDirection.SINK, "spk");
            RialtoAudioEndpointId player = Item(RialtoAudioDirection.SOURCE, "player").endpointId, radio = Item(RialtoAudioDirection.SOURCE, "radio").endpointId;

            // Player already feeds Speakers, so adding it again is refused.
            Assert.False(helper.shouldAllowEndpointSubscription(spk.endpointId, player, RialtoSubscribeType.ADD));
            Assert.True(helper.performEndpointSubscription(spk.endpointId, radio, RialtoSubscribeType.ADD));
            Response();
            // ADD keeps the Player input and puts Radio beside it.
            Assert.Equal(new[] { "Player", "Radio" }, Sources(spk.endpoint));

            // SET with Radio drops Player, leaving only Radio.
            Assert.True(helper.performEndpointSubscription(spk.endpointId, radio, RialtoSubscribeType.SET));
            Response();
            Assert.Equal(new[] { "Radio" }, Sources(spk.endpoint));
        }

        [Fact]
        public void AppendFillsTheNextFreeChannels()
        {
            // Speakers gets four channels, with Player already on a mix input.
            Connect("{'endpoints': [" + Endpoints.Replace("'sink': 2}}", "'sink': 4}, 'mixInputs': [{'subscription': {'source': 'player'}}]}") + "]}");
            ViaEndpointsViewModel.Item spk = Item(RialtoAudioDirection.SINK, "spk");
            var sinkView = new ViaSinkViewModel(client.getModel(), client.getActions(), devices);
            sinkView.setEndpoint(spk.endpoint);

            Assert.True(helper.performEndpointSubscription(spk.endpointId, Item(RialtoAudioDirection.SOURCE, "radio").endpointId, RialtoSubscribeType.APPEND));
            Response();
            // After APPEND the sink holds a single channel subscription reaching channel 4, while
            // the sink view still names both sources.
            Assert.Equal(new[] { "channels 4" }, Sources(spk.endpoint));
            Assert.Equal("Player, Radio", sinkView.getSourceDisplayString());
            // With the arguments 4, 2 and 2, the text names channels 3-4, the two that follow the
            // two already in use.
            Assert.Equal("Append to channels 3-4", helper.getAppendToEndpointText(4, 2, 2));
            // performEndpointSubscription itself returns false for this further APPEND.
            Assert.False(helper.performEndpointSubscription(spk.endpointId, Item(RialtoAudioDirection.SOURCE, "player").endpointId, RialtoSubscribeType.APPEND));
        }

        [Fact]
        public void MixInputGainAndMuteAreSet()
        {
            Connect("{'endpoints': [" + Endpoints.Replace("'sink': 2}}", "'sink': 2}, 'mixInputs': [{'channels': 2, 'subscription': {'source': 'player'}}]}") + "]}");
            IRialtoPrimaryEndpoint spk = Item(RialtoAudioDirection.SINK, "spk").endpoint;
            IRialtoEndpointSubscription sub = First(spk);

            // The gain is addressed by the sink's endpoint id, taken from the subscription's sink.
            client.getActions().setMixInputSubscriptionGain(((IRialtoAudioEndpoint)sub.getSink()).endpointId.id, new RialtoAudioGain(0.25f, true));

            Assert.Equal((RialtoModelUserActionType.SET_MIX_INPUT_SUBSCRIPTION_GAIN, RialtoUserError.SUCCESS), Response());
            // The collections are the endpoint's own: letting go of a read leaves them in place.
            spk.mixInputs.Dispose();
            spk.mixInputSubscriptions.Dispose();
            // Still exactly one subscription after both Dispose calls.
            Assert.Single(spk.mixInputSubscriptions);
            foreach (IRialtoMixInput mix in spk.mixInputs)
            {
                RialtoAudioGain gain = mix.getSubscription().getGain();
                Assert.Equal((0.25f, true), (gain.level, gain.isMuted));
            }
            // An id that names no endpoint is answered with UNKNOWN rather than SUCCESS.
            client.getActions().setMixInputSubscriptionGain("nowhere", new RialtoAudioGain(1, false));
            Assert.Equal((RialtoModelUserActionType.SET_MIX_INPUT_SUBSCRIPTION_GAIN, RialtoUserError.UNKNOWN), Response());
        }

        [Fact]
        public void TopBarLockAndLicenceActionsReachTheModel()
        {
            IRialtoModel model = Connect("{'endpoints': [" + Endpoints + "]}");
            IRialtoUserActions actions = client.getActions();

            actions.setWantToRun(false);
            Assert.Equal((RialtoModelUserActionType.SET_WANT_TO_RUN, RialtoUserError.SUCCESS), Response());
            // Turning off want-to-run clears both the preference and the running state.
            Assert.False(model.getCurrentPreferences().getWantToRun() || model.getCurrentState().isRunning());
            actions.setGlobalMute(true);
            Assert.Equal((RialtoModelUserActionType.SET_GLOBAL_MUTE, RialtoUserError.SUCCESS), Response());
            Assert.True(model.getCurrentConfig().getGlobalMute());

            var system = new ViaSystemViewModel(model, actions);
            // lockDevice and unlockDevice are each answered by one response, which is taken before
            // the lock state is checked.
            Assert.True(system.lockDevice("1234"));
            Response();
            Assert.True(model.getCurrentState().isDeviceLocked());
            Assert.True(system.unlockDevice());
            Response();
            Assert.False(model.getCurrentState().isDeviceLocked());

            // The licence server stand-in refuses every activation: the program stays unlicensed.
            actions.activateLicense(new RialtoLicenseActivationInfo("ABCD-1234"));
            Assert.Equal((RialtoModelUserActionType.ACTIVATE_LICENSE, RialtoUserError.UNKNOWN), Response());
            // After the UNKNOWN answer the licence stays unactivated.
            Assert.False(model.getCurrentLicenseInfo().getIsActivated());
        }

        // The public toggle of a local device row: LocalDevice.MakeAvailable -> setPrimaryEndpointPublic.
        [Fact]
        public void PublicToggleMakesTheDevicePublicAndBack()
        {
            Connect("{'endpoints': [" + Endpoints + "]}");
            RialtoAudioEndpointId spk = Item(RialtoAudioDirection.SINK, "spk").endpointId;

            client.getActions().setPrimaryEndpointPublic(spk, RialtoAudioDirection.SINK, true);
            Assert.Equal((RialtoModelUserActionType.SET_PRIMARY_ENDPOINT_PUBLIC, RialtoUserError.SUCCESS), Response());
            // Item is fetched again because an item reflects the model as it was when built.
            Assert.True(Item(RialtoAudioDirection.SINK, "spk").isPublic);
            client.getActions().setPrimaryEndpointPublic(spk, RialtoAudioDirection.SINK, false);
            Response();
            Assert.False(Item(RialtoAudioDirection.SINK, "spk").isPublic);
        }

        [Fact]
        public void LockedDeviceIsSubscribedButNotReceivedAndSinkIsNotItsOwnSource()
        {
            // box both sends and receives, stagebox is locked, and desk has a channel group g1
            // made of its first two transmit channels.
            Connect(@"{'endpoints': [{'id': 'box', 'type': 'SOUNDCARD', 'name': 'Interface', 'channels': {'source': 2, 'sink': 2}}],
                'networkDevices': [{'name': 'stagebox', 'displayName': 'Stage Box', 'locked': true, 'channels': {'tx': ['In 1', 'In 2']}},
                                   {'name': 'desk', 'displayName': 'Desk', 'via': true, 'channels': {'tx': ['L', 'R', 'Aux']},
                                    'channelGroups': {'tx': [{'id': 'g1', 'name': 'Desk Main', 'channels': [1, 2]}]}}]}");
            ViaEndpointsViewModel.Item box = Item(RialtoAudioDirection.SINK, "box");

            // After the lock warning the subscription is made; it is not received while the device stays locked.
            Assert.True(helper.shouldAllowEndpointSubscription(box.endpointId, "stagebox", RialtoSubscribeType.ADD));
            // A network device is subscribed to by its name.
            Assert.True(helper.performEndpointSubscription(box.endpointId, "stagebox", RialtoSubscribeType.SET));
            Response();
            // ERROR shows that stagebox's channels are not received while it stays locked.
            Assert.Equal(SubscriptionState.SUBSCRIPTION_STATE_ERROR,
                ViaSubscriptionHelper.getSubscriptionStatusFromChannelSubscriptions(First(box.endpoint).getChannelSubscriptions()).getSubcriptionState());
            // An endpoint may not receive from itself; both the check and the action refuse it.
            Assert.False(helper.shouldAllowEndpointSubscription(box.endpointId, box.endpointId, RialtoSubscribeType.SET));
            Assert.False(helper.performEndpointSubscription(box.endpointId, box.endpointId, RialtoSubscribeType.SET));
            Assert.True(helper.shouldAllowEndpointSubscription(box.endpointId, "desk", "g1", RialtoSubscribeType.ADD));
            // SET to the group replaces the stagebox subscription with desk channels 1 and 2.
            Assert.True(helper.performEndpointSubscription(box.endpointId, "desk", "g1", RialtoSubscribeType.SET));

            Assert.Equal((RialtoModelUserActionType.SUBSCRIBE_CHANNELS, RialtoUserError.SUCCESS), Response());
            // Only the group subscription remains, and it reaches channel 2.
            Assert.Equal(new[] { "channels 2" }, Sources(box.endpoint));
            SubscriptionDisplayInfos infos = helper.remoteChannelSubscriptionsDisplayInfos(First(box.endpoint).getSourceChannels());
            // The channels are shown under the group's name and count as a valid subscription from
            // the network, not a local one.
            Assert.Equal(("Desk Main", true, false), (infos[0].getDisplayNameUTF8(), infos[0].isValidSubscription(), infos[0].isLocalSubscription()));
        }
    }
}
