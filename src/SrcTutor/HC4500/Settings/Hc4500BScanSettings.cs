using System;

namespace HC4500.Settings
{
    /// <summary>
    /// Scaneinstellungen für den HC4500-B
    /// </summary>
    [Serializable]
    public class Hc4500BScanSettings
    {
        /// <summary>
        /// All fields are kept whatever ScanType is, and nothing here clears the ones a given type
        /// does not use.
        /// </summary>
        private Hc4500BScanType _scanType;
        /// <summary>
        /// The arrays are stored by reference. Later changes by the caller show up here, and any
        /// array may be null.
        /// </summary>
        private int[] _telphonyChannels;
        private int[] _multiwatchTelphonyChannels;
        /// <summary>
        /// Multiwatch pairs several telephony channels with a single RENBELIX channel.
        /// </summary>
        private int _multiwatchRenbelixChannel;
        private int _dualwatchRenbelixChannel;
        private int[] _renbelixWatchFrequencies;

        /// <summary>
        /// Scan-Typ
        /// </summary>
        public Hc4500BScanType ScanType { get => _scanType; set => _scanType = value; }

        /// <summary>
        /// Sprechfunkkanäle für den normalen Scan
        /// </summary>
        public int[] TelphonyChannels { get => _telphonyChannels; set => _telphonyChannels = value; }

        /// <summary>
        /// Sprechfunkkanäle für einen Multiwatch-Scan
        /// </summary>
        public int[] MultiwatchTelphonyChannels { get => _multiwatchTelphonyChannels; set => _multiwatchTelphonyChannels = value; }

        /// <summary>
        /// RENBELIX-Kanal für den Multiwatch-Scan
        /// </summary>
        public int MultiwatchRenbelixChannel { get => _multiwatchRenbelixChannel; set => _multiwatchRenbelixChannel = value; }

        /// <summary>
        /// RENBELIX-Kanal für einen Dualwatch-Scan
        /// </summary>
        public int DualwatchRenbelixChannel { get => _dualwatchRenbelixChannel; set => _dualwatchRenbelixChannel = value; }

        /// <summary>
        /// Frequenzen für einen RENBELIX-Scan
        /// </summary>
        public int[] RenbelixWatchFrequencies { get => _renbelixWatchFrequencies; set => _renbelixWatchFrequencies = value; }
    }
}
