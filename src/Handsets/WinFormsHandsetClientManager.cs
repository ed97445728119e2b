/*
 * Connects the user's chosen handset through the RadioHandsetProxy singleton and routes its button
 * events to the radio registered most recently. Register hooks the proxy once and starts a connect
 * when none is running. Client_EventOccured turns each event into the matching call on the
 * registered radio, through that radio's Invoke when required. Connection changes are re-raised as
 * Connected.
 */
using System;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Jalrotor.Framework.Devices.Funk;

namespace RadioHandsetCheck
{
    public partial class WinFormsHandsetClientManager : IDisposable
    {
        private IRadioHandset _client;
        private ISupportSprechfunkHardware _geraet;
        /// <summary>
        /// The last connect attempt, kept so that repeated Register calls while it runs do not
        /// start another.
        /// </summary>
        private Task<int> _connecting;

        private static readonly WinFormsHandsetClientManager _instance = new WinFormsHandsetClientManager();

        #region Properties

        public static WinFormsHandsetClientManager Instance => _instance;

        public bool IsConnected => _client != null && _client.IsConnected;
        #endregion

        #region Events

        public event EventHandler<bool> Connected;

        #endregion

        /// <summary>
        /// Registers the radio that gets the handset's keys (the last one registered); connects the chosen handset.
        /// </summary>
        public void Register(ISupportSprechfunkHardware geraet)
        {
            if (geraet == null)
                return;

            _geraet = geraet;

            if (_client == null)
            {
                _client = RadioHandsetProxy.Instance;
                _client.EventOccured += Client_EventOccured;
                _client.IsConnectedChanged += Client_IsConnectedChanged;
            }

            if (!_client.IsConnected && (_connecting == null || _connecting.IsCompleted))
                _connecting = _client.ConnectAsync();
        }

        public void UnRegister(ISupportSprechfunkHardware geraet)
        {
            // Only the currently registered radio is removed; unregistering an older one changes
            // nothing.
            if (_geraet == geraet)
                _geraet = null;
        }

        private void Client_IsConnectedChanged(bool isConnected)
        {
            Connected?.Invoke(this, isConnected);
        }

        private void Client_EventOccured(object sender, RadioHandsetEvent e)
        {
            // Copied once, so an UnRegister during the switch cannot clear it between the check
            // and the call.
            var geraet = _geraet;
            if (geraet == null)
                return;

            Action action = null;
            switch (e)
            {
                case RadioHandsetEvent.PTTPush:
                    action = geraet.SprechMuschelDeviceTxButtonDown;
                    break;
                case RadioHandsetEvent.PTTRelease:
                    action = geraet.SprechMuschelDeviceTxButtonUp;
                    break;
                case RadioHandsetEvent.ChannelUp:
                    action = geraet.SprechMuschelDeviceChannelUp;
                    break;
                case RadioHandsetEvent.ChannelDown:
                    action = geraet.SprechMuschelDeviceChannelDown;
                    break;
            }

            // Events that have no radio method are ignored.
            if (action == null)
                return;

            if (geraet.InvokeRequired)
                geraet.Invoke(action);
            else
                action();
        }

        public void Dispose()
        {
            if (_client != null)
            {
                _client.EventOccured -= Client_EventOccured;
                _client.IsConnectedChanged -= Client_IsConnectedChanged;
                // Disconnects the shared proxy singleton; a later Register hooks it again and
                // reconnects.
                _client.Disconnect();
                _client = null;
            }
            _geraet = null;
        }
    }
}
