/*
 * Records one sent call with its send time, the outgoing counterpart of ReceivedRenbelixCall;
 * LogSettings keeps these in its sent-call list.
 */
using System;
using FunkCommon.Renbelix;

namespace HC4500.Settings
{
    /// <summary>
    /// Gesendeter Anruf
    /// </summary>
    [Serializable]
    sealed class SendRenbelixCall
    {
        /// <summary>
        /// Holds DateTime.MinValue until set.
        /// </summary>
        private DateTime _sendTime;
        private GwKwRenbelixCall _renbelixCall;

        public DateTime SendTime
        {
            get => _sendTime;
            set => _sendTime = value;
        }

        public GwKwRenbelixCall RenbelixCall
        {
            get => _renbelixCall;
            set => _renbelixCall = value;
        }
    }
}
