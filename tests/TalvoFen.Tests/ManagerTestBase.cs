using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using RialtoManagerWebsocketClient;
using Xunit;

namespace TalvoFen.Tests
{
    /// <summary>
    /// Drives the native client stand-in through 002's classes as 003's ModelContainer and
    /// RialtoWebsocketClientDelegate do: create, setDelegate, connect, run on a thread, each
    /// message back through handleMessage. The manager's state is a file the test writes.
    /// </summary>
    public abstract class ManagerTestBase : IDisposable
    {
        // The native side reads the setting with getenv, which Environment.SetEnvironmentVariable
        // does not reach on Linux.
        [DllImport("libc")]
        private static extern int setenv(string name, string value, int overwrite);

        protected readonly string dir = Directory.CreateTempSubdirectory("rialto").FullName;
        protected IRialtoWebsocketClient client;
        protected readonly ClientDelegate clientDelegate = new ClientDelegate();
        private Thread runner;

        public void Dispose()
        {
            if (client != null)
            {
                client.disconnect();
                runner.Join();
                RialtoWebsocketClient.destroyRialtoWebsocketClient(client);
            }
            Directory.Delete(dir, true);
        }

        protected class ClientDelegate : IRialtoWebsocketClientDelegate
        {
            public IRialtoWebsocketClient Client;
            public Exception Error;
            public readonly SemaphoreSlim Handled = new SemaphoreSlim(0);
            public readonly SemaphoreSlim Disconnected = new SemaphoreSlim(0);
            public readonly BlockingCollection<(RialtoModelUserActionType, RialtoUserError)> Responses = new();

            public override void clientDisconnected(IRialtoWebsocketClient client) => Disconnected.Release();

            public override void clientReceivedMessage(SWIGTYPE_p_Json__Value message)
            {
                try { Client.handleMessage(message); }
                catch (Exception e) { Error = e; }
                Handled.Release();
            }

            public override void clientReceivedResponse(IRialtoWebsocketClient client, RialtoModelUserActionType action, RialtoUserError error, uint errorCode)
            {
                Responses.Add((action, error));
            }
        }

        protected IRialtoModel Connect(string state)
        {
            string path = Path.Combine(dir, "state.json");
            File.WriteAllText(path, state.Replace('\'', '"'));
            setenv("TALVOFEN_MANAGER_STATE", path, 1);
            client = RialtoWebsocketClient.createRialtoWebsocketClient();
            clientDelegate.Client = client;
            client.setDelegate(clientDelegate);
            Assert.True(client.connect());
            IRialtoWebsocketClient running = client;
            runner = new Thread(() => running.run()) { IsBackground = true };
            runner.Start();
            Assert.True(clientDelegate.Handled.Wait(5000));
            return client.getModel();
        }

        // Each action is answered through clientReceivedResponse after its state message has been
        // handed back through handleMessage.
        protected (RialtoModelUserActionType, RialtoUserError) Response()
        {
            Assert.True(clientDelegate.Responses.TryTake(out var response, 5000));
            return response;
        }
    }
}
