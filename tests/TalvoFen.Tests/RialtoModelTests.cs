/*
 * Checks the endpoint and system view models, the saved view-model preferences, and how the client
 * deals with bad or vanished manager state. Each test starts the manager from a JSON state that
 * Connect writes to disk. View models are built over the connected client's model and actions, and
 * small delegates count how often each one asks for an update. The tests share the "Manager state"
 * collection, so xUnit runs them one at a time; each of them sets the process-wide variable that
 * the native side reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace TalvoFen.Tests
{
    /// <summary>
    /// The model, its view models and the view-model preferences, through 002's classes.
    /// </summary>
    [Collection("Manager state")]
    public class RialtoModelTests : ManagerTestBase
    {
        private class EndpointsDelegate : IViaEndpointsViewModelDelegate
        {
            public int Updates;
            public override void endpointsViewNeedsUpdate(ViaEndpointsViewModel viewModel) => Updates++;
        }

        private class SystemDelegate : IViaSystemViewModelDelegate
        {
            public int Updates;
            public override void systemViewNeedsUpdate(ViaSystemViewModel viewModel) => Updates++;
        }

        /// <summary>
        /// The delegate is set before the direction. In HiddenAndSearchFiltersUpdateTheView the
        /// count reaches 2 for two filter changes, so building the view model is not expected to
        /// add to it.
        /// </summary>
        private ViaEndpointsViewModel ViewModel(RialtoAudioDirection direction, RDDevices devices, IViaEndpointsViewModelDelegate d)
        {
            var vm = new ViaEndpointsViewModel(client.getModel(), client.getActions(), devices);
            vm.setDelegate(d);
            vm.setDirection(direction);
            return vm;
        }

        // "group: child, child | group: ..." with hidden children marked.
        private static string Describe(ViaEndpointsViewModel vm)
        {
            var groups = new List<string>();
            foreach (ViaEndpointsViewModel.Item g in vm.getItems())
            {
                var children = new List<string>();
                foreach (ViaEndpointsViewModel.Item c in g.children)
                {
                    children.Add(c.title + (c.isVisible ? "" : " (hidden)"));
                }
                // An empty group still gets its "title: " prefix, which is why expected strings
                // contain "TalvoFen Devices:  |" with two spaces.
                groups.Add(g.title + ": " + string.Join(", ", children));
            }
            return string.Join(" | ", groups);
        }

        [Fact]
        public void EndpointsViewModelGroupsEachDirection()
        {
            IRialtoModel model = Connect(@"{'interfaces': [{'index': 2, 'name': 'eth0', 'linkUp': true}], 'interface': 2,
                'endpoints': [
                  {'id': 'spk', 'type': 'SOUNDCARD', 'name': 'Speakers', 'channels': {'sink': 2}},
                  {'id': 'mic', 'type': 'SOUNDCARD', 'name': 'Microphone', 'channels': {'source': 1}},
                  {'id': 'player', 'type': 'APPLICATION', 'name': 'Player', 'channels': {'source': 2}},
                  {'id': 'recorder', 'type': 'APPLICATION', 'name': 'Recorder', 'channels': {'sink': 2}}],
                'networkDevices': [{'name': 'stagebox', 'displayName': 'Stage Box', 'interface': 2,
                                    'channels': {'tx': ['In 1', 'In 2']}}]}");
            RDDevices devices = RDSwigHelper.createRDDevicesAndDelegate(RDSwigHelper.createDapiRuntime());
            // Browsing uses the interface the manager reports as current, index 2 in this state,
            // which is the interface stagebox is on.
            devices.startBrowsingOnInterface(model.getCurrentNetworkInterface().getInterfaceIndex());
            var d = new EndpointsDelegate();

            ViaEndpointsViewModel sources = ViewModel(RialtoAudioDirection.SOURCE, devices, d);
            ViaEndpointsViewModel sinks = ViewModel(RialtoAudioDirection.SINK, devices, d);

            // Groups come in a fixed order. stagebox has only transmit channels, so it is listed
            // among sources, and its group stays empty for sinks.
            Assert.Equal("Local Audio Devices: Microphone | Local Applications: Player | TalvoFen Devices:  | Dante Devices (48 kHz): Stage Box",
                Describe(sources));
            Assert.Equal("Local Audio Devices: Speakers | Local Applications: Recorder | TalvoFen Devices:  | Dante Devices (48 kHz): ",
                Describe(sinks));
            ViaEndpointsViewModel.Item network = null, mic = null;
            foreach (ViaEndpointsViewModel.Item g in sources.getItems())
            {
                foreach (ViaEndpointsViewModel.Item c in g.children)
                {
                    // Network children are told apart by a non-null rdDevice. mic takes the first
                    // local child, which is Microphone because Local Audio Devices comes first.
                    if (c.rdDevice != null) network = c; else mic ??= c;
                }
            }
            Assert.Equal("stagebox", network.rdDevice.getName());
            Assert.Equal(ViaEndpointsViewModel.DisplaySection.DanteSource, network.section);
            Assert.Equal(("mic", RialtoEndpointType.SOUNDCARD), (mic.endpointId.id, mic.endpointId.type));
            Assert.Equal("Microphone", mic.endpoint.getDisplayNameUTF8());
            // Keeps the delegate reachable until here, so it is not collected while the view
            // models may still call it.
            GC.KeepAlive(d);
        }

        [Fact]
        public void HiddenAndSearchFiltersUpdateTheView()
        {
            Connect(@"{'endpoints': [
                  {'id': 'spk', 'type': 'SOUNDCARD', 'name': 'Speakers', 'hidden': true, 'channels': {'sink': 2}},
                  {'id': 'hp', 'type': 'SOUNDCARD', 'name': 'Headphones', 'channels': {'sink': 2}}]}");
            var d = new EndpointsDelegate();
            // No device browser is passed, so only local endpoints are listed.
            ViaEndpointsViewModel sinks = ViewModel(RialtoAudioDirection.SINK, null, d);

            Assert.StartsWith("Local Audio Devices: Speakers (hidden), Headphones |", Describe(sinks));
            sinks.setShowHiddenDevices(true);
            Assert.StartsWith("Local Audio Devices: Speakers, Headphones |", Describe(sinks));
            // Headphones matches despite the different case; Speakers and every application drop
            // out.
            sinks.setSearchString("PHONE");
            Assert.StartsWith("Local Audio Devices: Headphones | Local Applications:  |", Describe(sinks));
            // Two updates: one for showing hidden devices and one for the search.
            Assert.Equal(2, d.Updates);
        }

        [Fact]
        public void ViewModelPreferencesAreKeptInTheFolder()
        {
            var first = new ViaViewModelPreferences(dir);
            Assert.True(first.getShowHiddenDevices());
            first.setShowHiddenDevices(false);
            first.setShowFirstRunGraphic(false);

            // A second instance over the same folder reads back what the first wrote; the setting
            // left untouched keeps its default of true.
            var second = new ViaViewModelPreferences(dir);
            Assert.False(second.getShowHiddenDevices());
            Assert.False(second.getShowFirstRunGraphic());
            Assert.True(second.getShowLockSubscriptionWarningGraphic());
        }

        [Fact]
        public void MalformedMessageComesBackAsException()
        {
            IRialtoModel model = Connect("{'running': false, 'endpoints': 'spk'}");

            // handleMessage throws on the bad message, and ClientDelegate stores the exception, so
            // it surfaces here rather than being lost on the client's thread.
            var e = Assert.IsType<ApplicationException>(clientDelegate.Error);
            Assert.Equal("malformed message: endpoints must be an array", e.Message);
            // Running stays true although the message says false, so a rejected message changes
            // nothing in the model.
            Assert.True(model.getCurrentState().isRunning());
        }

        [Fact]
        public void ManagerGoingAwayIsReportedAndReconnectingFails()
        {
            Connect("{}");

            // Removing the state file takes the manager away. The delegate's Disconnected is
            // released, and a new client can no longer connect.
            File.Delete(Path.Combine(dir, "state.json"));

            Assert.True(clientDelegate.Disconnected.Wait(5000));
            IRialtoWebsocketClient again = RialtoWebsocketClient.createRialtoWebsocketClient();
            Assert.False(again.connect());
            RialtoWebsocketClient.destroyRialtoWebsocketClient(again);
        }

        // endpointcontrol shows its ErrorWindow when a listed device goes into error while running.
        [Fact]
        public void RewrittenStateFileReachesTheProgram()
        {
            const string state = "{'endpoints': [{'id': 'spk', 'type': 'SOUNDCARD', 'name': 'Speakers', 'channels': {'sink': 2}}]}";
            Connect(state);
            var d = new EndpointsDelegate();
            ViaEndpointsViewModel sinks = ViewModel(RialtoAudioDirection.SINK, null, d);
            IRialtoPrimaryEndpoint spk = sinks.getItems().First().children.First().endpoint;
            // spk is read once and queried again after the rewrite, so the test expects that same
            // endpoint object to carry the new error.
            Assert.Equal(RialtoEndpointError.NONE, ViaEndpointsViewModel.getEndpointStatus(spk, RialtoAudioDirection.SINK).getEndpointError());

            string path = Path.Combine(dir, "state.json");
            // Only an error field is inserted before channels; the rest of the state stays as it
            // was.
            File.WriteAllText(path, state.Replace("'channels'", "'error': 'INSUFFICIENT_RESOURCES', 'channels'").Replace('\'', '"'));
            // A later time, as an edit a moment later has; the file system's clock may not have ticked yet.
            File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddSeconds(1));

            Assert.True(clientDelegate.Handled.Wait(5000));
            Assert.Equal(RialtoEndpointError.INSUFFICIENT_RESOURCES, ViaEndpointsViewModel.getEndpointStatus(spk, RialtoAudioDirection.SINK).getEndpointError());
            Assert.Equal(1, d.Updates);
            GC.KeepAlive(d);
        }

        [Fact]
        public void AnsweredAccessControlQueryIsRemoved()
        {
            IRialtoModel model = Connect(@"{'endpoints': [{'id': 'spk', 'type': 'SOUNDCARD', 'name': 'Speakers', 'channels': {'sink': 2}}],
                'accessControlQueries': [{'id': 'q1', 'direction': 'sink', 'controller': 'Desk', 'device': 'Stage Box', 'endpoint': 'spk'}]}");
            var vm = new ViaSystemViewModel(model, client.getActions());
            var d = new SystemDelegate();
            vm.setDelegate(d);

            ViaAccessControlQuery query = vm.getAccessControlQuery();
            // The query's endpoint 'spk' is resolved through the endpoint list to its display
            // name, Speakers.
            Assert.Equal((true, RialtoAudioDirection.SINK, "Desk", "Speakers"),
                (query.isActive(), query.getDirection(), query.getControllerName(), query.getEndpointNameUTF8()));
            vm.answerAccessControlQuery(query, ViaAccessControlAnswer.RIALTO_VIA_ACCESS_CONTROL_ANSWER_ALLOW);
            // Answering sends an action. The manager's next state message, waited for here, no
            // longer carries the query.
            Assert.True(clientDelegate.Handled.Wait(5000));

            Assert.Null(vm.getAccessControlQuery());
            Assert.Equal(1, d.Updates);
        }
    }
}
