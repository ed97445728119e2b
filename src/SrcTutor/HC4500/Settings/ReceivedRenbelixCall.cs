/*
 * Records one received call together with the time it arrived; LogSettings keeps these entries in
 * its received working-call and distress-call lists.
 */
using System;
using FunkCommon.Renbelix;

namespace HC4500.Settings
{
    /// <summary>
    /// Empfangener Anruf
    /// </summary>
    [Serializable]
    sealed class ReceivedRenbelixCall
    {
        private DateTime _receivedTime;
        private GwKwRenbelixCall _renbelixCall;

        public DateTime ReceivedTime { get => _receivedTime; set => _receivedTime = value; }

        public GwKwRenbelixCall RenbelixCall { get => _renbelixCall; set => _renbelixCall = value; }
    }
}
