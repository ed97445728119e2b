/*
 * Keeps three serializable call logs (received working calls, received distress calls and sent
 * calls), each created empty in the constructor together with the _sync object.
 */
using System;
using System.Collections.Generic;

namespace HC4500.Settings
{
    /// <summary>
    /// Empfangsliste und Sendeliste
    /// </summary>
    [Serializable]
    sealed class LogSettings
    {
        private readonly object _sync;
        private readonly List<ReceivedRenbelixCall> _receivedGwKwRenbelixCalls;
        private readonly List<ReceivedRenbelixCall> _receivedDistressRenbelixCalls;
        private readonly List<SendRenbelixCall> _sendRenbelixCalls;

        public LogSettings()
        {
            _sync = new object();
            _receivedGwKwRenbelixCalls = new List<ReceivedRenbelixCall>();
            _receivedDistressRenbelixCalls = new List<ReceivedRenbelixCall>();
            _sendRenbelixCalls = new List<SendRenbelixCall>();
        }

        /// <summary>
        /// All three lists are reachable only through private getters, so code outside this class
        /// cannot read or add entries through it.
        /// </summary>
        private List<ReceivedRenbelixCall> receivedGwKwRenbelixCalls => _receivedGwKwRenbelixCalls;

        private List<ReceivedRenbelixCall> receivedDistressRenbelixCalls => _receivedDistressRenbelixCalls;

        private List<SendRenbelixCall> sendRenbelixCalls => _sendRenbelixCalls;
    }
}
