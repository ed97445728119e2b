/*
 * Holds the serializable working-mode settings: current channel mode and name, channel and station
 * lists, power mode, speaker and squelch flags, receive and transmit frequencies and volume.
 * Hc4500Settings creates the instance it exposes, filling Channels with a copy of the ITU channel
 * table and Stations with an empty list.
 */
using System;
using System.Collections.Generic;
using FunkCommon.Renbelix;

namespace HC4500.Settings
{
    /// <summary>
    /// Einstellungen für Gesprächsxbetrieb
    /// </summary>
    [Serializable]
    sealed class GwKwSettings
    {
        private ChannelMode _currentChannelMode;
        /// <summary>
        /// This class leaves both lists null; Hc4500Settings supplies their initial lists.
        /// </summary>
        private List<ChannelItem> _channels;
        private List<StationItem> _stations;
        private PowerLabel _powerMode;
        private bool _isSpeakerOn;
        private bool _isSquelch;
        /// <summary>
        /// Receive and transmit frequencies are stored separately, so a duplex pair can hold two
        /// different values.
        /// </summary>
        private int _rxFrequency;
        private int _txFrequency;
        private int _volume;
        private string _currentChannelName;

        public ChannelMode CurrentChannelMode { get => _currentChannelMode; set => _currentChannelMode = value; }
        public List<ChannelItem> Channels { get => _channels; set => _channels = value; }

        public List<StationItem> Stations { get => _stations; set => _stations = value; }

        public PowerLabel PowerMode { get => _powerMode; set => _powerMode = value; }

        public bool IsSpeakerOn { get => _isSpeakerOn; set => _isSpeakerOn = value; }
        public bool IsSquelch { get => _isSquelch; set => _isSquelch = value; }

        public int RxFrequency { get => _rxFrequency; set => _rxFrequency = value; }

        public int TxFrequency { get => _txFrequency; set => _txFrequency = value; }

        public int Volume { get => _volume; set => _volume = value; }

        public string CurrentChannelName { get => _currentChannelName; set => _currentChannelName = value; }
    }
}
