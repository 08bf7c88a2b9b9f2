using RialtoManagerWebsocketClient;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace TalvoFen
{
    /// <summary>
    /// Delegate class used to monitor notifications from the websocket client interface class.  It is important to note that these
    /// notifications will be called from background threads, not the UI thread.  To remain controlled on UI activity, any UI
    /// operations should be performed on the UI thread using something similar to the following C# code.
    /// <code>
    /// App.Current.Dispatcher.Invoke((Action)delegate
    /// {
    ///      // Code to operate on the UI
    /// }
    /// </code>
    /// </summary>
    public class RialtoWebsocketClientDelegate : IRialtoWebsocketClientDelegate
    {
        /*** locallyKnownConnectedStateIsConnected is required as the websocket delegate based Rialoto implementation may go public and/or disconnect
         * and reconnect without any warning.  There needs to be a way for the UI to only add a single disconnected method when this state change
         * occurs.  Without this flag, the RialtoManagerWebsocketClientIndirect::isConnected will always return 0 after 
         * RialtoWebSocketClient::disconnect() is called as currentConnectionState is updated on the background thread only.  This boolean
         * provides the actual locally known state.
         */
        private bool locallyKnownConnectedStateIsConnected;

        public ModelContainer container { get; set; }
        public bool notifyUserIfDisconnected { get; set; }

        public RialtoWebsocketClientDelegate(ModelContainer c)
        {
            container = c;
            // Starts true, so the first disconnect warns the user.
            notifyUserIfDisconnected = true;
        }

        public override void clientReceivedMessage(RialtoManagerWebsocketClient.SWIGTYPE_p_Json__Value message)
        {
            // Messages are handled on the UI thread. Exceptions are swallowed so one bad message
            // cannot stop processing.
            InvokeHelper.InvokeUIThread(() =>
            {
                try
                {
                    if (container.GetWebSocketClient() != null)
                    {
                        container.GetWebSocketClient().handleMessage(message);
                    }
                }
                catch { }

            });
        }

        public override void clientDisconnected(IRialtoWebsocketClient client)
        {
            InvokeHelper.InvokeUIThread(() =>
            {
                // UI access is restricted and the UI reset only once per lost connection, even if
                // disconnect is reported repeatedly.
                if (locallyKnownConnectedStateIsConnected)
                {
                    locallyKnownConnectedStateIsConnected = false;
                    ModelContainer.GetContainer().GetMainWindow().mainMenu.RestrictAccess();
                    ModelContainer.GetContainer().ResetUI();
                }

                // Reconnects straight away. Each failure comes back here, which is why the warning
                // below is shown only once.
                ModelContainer.GetContainer().instigateConnectionToWebSocketClient();

                if (notifyUserIfDisconnected)
                {
                    ModelContainer.GetContainer().GetMainWindow().ServerHasGoneAway(true);
                    // Cleared before the modal ShowDialog, so disconnects that arrive while the
                    // dialog is open do not open more warnings.
                    notifyUserIfDisconnected = false;
                    var w = new WarningWindow(false, false);
                    w.setMessage(StringResources.UIStrings.ManagerNotResponsive);
                    ModelContainer.GetContainer().GetMainWindow().BringToForeground();
                    w.ShowDialog();
                }

            });
        }

        public override void clientConnected(IRialtoWebsocketClient client)
        {
            // Set on the calling thread before the UI work is queued, so a disconnect that follows
            // sees the connected state.
            notifyUserIfDisconnected = true;
            locallyKnownConnectedStateIsConnected = true;

            InvokeHelper.InvokeUIThread(() =>
            {
                ModelContainer.GetContainer().handleWebSocketConnection();
                ModelContainer.GetContainer().GetMainWindow().mainMenu.ReAllowAccess();
            });
        }

        public override void clientReceivedResponse(IRialtoWebsocketClient client, RialtoModelUserActionType action, RialtoUserError error, UInt32 errorCode)
        {

        }

        /// <summary>
        /// Reflects the state as last seen by this delegate, not the client's own flag.
        /// </summary>
        public bool managerIsConnected()
        {
            return locallyKnownConnectedStateIsConnected;
        }
    }
}
