/*
 * Forwards an IRadioHandset unchanged except for its events. They are re-raised with this wrapper
 * as sender, on the synchronization context that was current when the wrapper was built.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RadioHandsetCheck.Handset
{
    public class UiSyncClientWrapper : IRadioHandset
    {
        private IRadioHandset _client;

        #region Properties

        /// <summary>
        /// Read live from the inner client, so it can already show a new state before the posted
        /// change event has arrived.
        /// </summary>
        public bool IsConnected => _client.IsConnected;

        #region IsConnectedChanged

        public event Action<bool> IsConnectedChanged;

        #endregion

        #region EventOccured

        public event EventHandler<RadioHandsetEvent> EventOccured;

        #endregion

        #region LogMessageOccured

        public event EventHandler<string> LogMessageOccured;

        #endregion

        #endregion

        private readonly SynchronizationContext _context;

        /// <summary>
        /// Wraps a handset client so that its events come on the thread that creates the wrapper (the UI thread).
        /// </summary>
        public UiSyncClientWrapper(IRadioHandset client)
        {
            _client = client;
            // Null when built on a thread without a context; events are then raised on whatever
            // thread the inner client uses.
            _context = SynchronizationContext.Current;
            _client.IsConnectedChanged += isConnected => Post(() => IsConnectedChanged?.Invoke(isConnected));
            _client.EventOccured += (sender, e) => Post(() => EventOccured?.Invoke(this, e));
            _client.LogMessageOccured += (sender, message) => Post(() => LogMessageOccured?.Invoke(this, message));
        }

        public Task<int> ConnectAsync() => _client.ConnectAsync();

        public void Disconnect() => _client.Disconnect();

        private void Post(Action action)
        {
            if (_context == null || _context == SynchronizationContext.Current)
            {
                action();
            }
            else
            {
                // Posting is asynchronous: the handler runs later on the context's thread, not
                // before Post returns.
                _context.Post(_ => action(), null);
            }
        }
    }
}
