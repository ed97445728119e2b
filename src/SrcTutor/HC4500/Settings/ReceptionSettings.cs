using System;

namespace HC4500.Settings
{
    /// <summary>
    /// Einstellungen für den Empfang
    /// </summary>
    [Serializable]
    sealed class ReceptionSettings
    {
        private bool _trebleCut;
        private bool _suppressor;
        private AntennaAmplifier _antennaAmplifier;
        private int _earpiece;
        private int _callAlarm;

        /// <summary>
        /// Disturbfilter auf hohe Frequenz
        /// </summary>
        public bool TrebleCut
        {
            get => _trebleCut;
            set => _trebleCut = value;
        }

        /// <summary>
        /// Suppressor
        /// </summary>
        public bool Suppressor
        {
            get => _suppressor;
            set => _suppressor = value;
        }

        /// <summary>
        /// Antennenverstärker
        /// </summary>
        public AntennaAmplifier AntennaAmplifier
        {
            get => _antennaAmplifier;
            set => _antennaAmplifier = value;
        }

        /// <summary>
        /// Lautstärke Ohrhörer
        /// </summary>
        public int Earpiece
        {
            get => _earpiece;
            set => _earpiece = value;
        }

        /// <summary>
        /// Lautstärke Ruftongeber
        /// </summary>
        public int CallAlarm
        {
            get => _callAlarm;
            set => _callAlarm = value;
        }
    }
}
