using System;
using FunkCommon;
using FunkCommon.Renbelix;

namespace HC4500.Settings
{
    /// <summary>
    /// Daten eines Kanals
    /// </summary>
    [Serializable]
    sealed class ChannelItem
    {
        #region Members

        private bool _isUserDefined;
        /// <summary>
        /// ChannelAsNr is kept separately from the string Channel, and nothing here keeps the two
        /// consistent.
        /// </summary>
        private int _channelAsNr;
        /// <summary>
        /// Tx and Rx frequencies are independent. Neither value is range-checked, and no unit is
        /// enforced here.
        /// </summary>
        private int _txFrequency;
        private int _rxFrequency;
        /// <summary>
        /// Under [Serializable] it is the fields that are stored, so renaming or retyping one
        /// changes the stored form.
        /// </summary>
        private string _type;
        private ChannelMode _mode;

        #endregion
        #region Properties

        #region public

        /// <summary>
        /// Kanal ist benutzer-definiert
        /// </summary>
        public bool IsUserDefined { get => _isUserDefined; set => _isUserDefined = value; }

        /// <summary>
        /// Kanal
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// Kanal als Nummer
        /// </summary>
		public int ChannelAsNr { get => _channelAsNr; set => _channelAsNr = value; }

        /// <summary>
        /// Frequenz
        /// </summary>
        public int TxFrequency { get => _txFrequency; set => _txFrequency = value; }

        /// <summary>
        /// Frequenz
        /// </summary>
        public int RxFrequency { get => _rxFrequency; set => _rxFrequency = value; }

        /// <summary>
        /// Typ
        /// </summary>
        public string Type { get => _type; set => _type = value; }

        /// <summary>
        /// Modus
        /// </summary>
        public ChannelMode Mode { get => _mode; set => _mode = value; }

        #endregion
        #endregion
    }
}
