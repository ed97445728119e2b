/*
 * Holds serializable option flags, a PIN string and a list of transmit bands, each band being a
 * pair of minimum and maximum frequencies. Hc4500Settings creates its options object with an empty
 * band list, so TxBands is not null there until someone replaces it.
 */
using System;
using System.Collections.Generic;

namespace HC4500.Settings
{
    /// <summary>
    /// Optionseinstellungen
    /// </summary>
    [Serializable]
    sealed class OptionsSettings
    {
        private string _pin;
        private bool _lsbMode;
        private bool _remoteMode;
        private bool _batteryAlarm;
        private bool _atuInstalled;
        private bool _renbelixRxTestOption;
        /// <summary>
        /// This class leaves the list null; Hc4500Settings supplies an empty one.
        /// </summary>
        private List<TxBandItem> _txBands;

        public string Pin { get => _pin; set => _pin = value; }

        public bool LsbMode { get => _lsbMode; set => _lsbMode = value; }

        public bool RemoteMode { get => _remoteMode; set => _remoteMode = value; }

        public bool BatteryAlarm { get => _batteryAlarm; set => _batteryAlarm = value; }
        public bool AtuInstalled { get => _atuInstalled; set => _atuInstalled = value; }
        public bool RenbelixRxTestOption { get => _renbelixRxTestOption; set => _renbelixRxTestOption = value; }

        public List<TxBandItem> TxBands { get => _txBands; set => _txBands = value; }
    }

    /// <summary>
    /// Tx-Frequenzbandeinstellungen
    /// </summary>
    [Serializable]
    sealed class TxBandItem
    {
        /// <summary>
        /// A band covers MinFrequency to MaxFrequency. The setters store each bound as given and do
        /// not compare the two.
        /// </summary>
        private int _minFrequency;
        private int _maxFrequency;

        public int MinFrequency { get => _minFrequency; set => _minFrequency = value; }

        public int MaxFrequency { get => _maxFrequency; set => _maxFrequency = value; }
    }
}
