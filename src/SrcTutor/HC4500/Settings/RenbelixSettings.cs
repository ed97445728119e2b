using System;
using System.Collections.Generic;
using System.Linq;
using FunkCommon.Renbelix;

namespace HC4500.Settings
{
    /// <summary>
    /// Einstellungen für RENBELIX-verhalten
    /// </summary>
    [Serializable]
    sealed class RenbelixSettings
    {
        private bool _answerBack;
        private bool _autoAcknowkledgment;
        private bool _autoPosition;
        private List<ChannelItem> _channels;
        private int _distressFrequency;
        private readonly int[] _distressWatchFrequencies;
        private bool _isCallingWatchActive;
        private readonly int[] _callingWatchFrequencies;

        public RenbelixSettings()
        {
            _channels = new List<ChannelItem>(ChannelTableResources.AllShipsChannels);
            _channels.AddRange(ChannelTableResources.IndividualChannels);
            _distressFrequency = RenbelixFrequencies.RenbelixDistressFrequency;
            _distressWatchFrequencies = ChannelTableResources.AllShipsChannels.Select(c => c.RxFrequency).ToArray();
            _callingWatchFrequencies = ChannelTableResources.IndividualChannels.Select(c => c.RxFrequency).ToArray();
        }

        /// <summary>
        /// RENBELIX-Anruf automatisch bestätigen
        /// </summary>
        public bool AnswerBack { get => _answerBack; set => _answerBack = value; }

        /// <summary>
        /// Automatische Quittung
        /// </summary>
        public bool AutoAcknowkledgment { get => _autoAcknowkledgment; set => _autoAcknowkledgment = value; }

        /// <summary>
        /// Position automatisch senden
        /// </summary>
        public bool AutoPosition { get => _autoPosition; set => _autoPosition = value; }

        /// <summary>
        /// Kanäle des Funkgerätes
        /// </summary>
        public List<ChannelItem> Channels { get => _channels; set => _channels = value; }

        /// <summary>
        /// Notruffrequenz
        /// </summary>
        public int DistressFrequency { get => _distressFrequency; set => _distressFrequency = value; }

        // hier als eigene readolny liste, damit später nichts mehr ergänzt wird
        public int[] DistressWatchFrequencies => _distressWatchFrequencies;

        public bool IsCallingWatchActive
        {
            get => _isCallingWatchActive;
            set => _isCallingWatchActive = value;
        }

        // hier als eigene readolny liste, damit später nichts mehr ergänzt wird
        public int[] CallingWatchFrequencies => _callingWatchFrequencies;

    }
}
