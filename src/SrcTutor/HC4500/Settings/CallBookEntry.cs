/*
 * Pairs a display name with a stored call as one serializable call-book entry;
 * Hc4500Settings.CallBook keeps a list of these.
 */
using System;
using FunkCommon.Renbelix;

namespace HC4500.Settings
{
    /// <summary>
    /// Eintrag im Anrufverzeichnis
    /// </summary>
    [Serializable]
    sealed class CallBookEntry
    {
        /// <summary>
        /// Both fields are null until set.
        /// </summary>
        private string _name;
        private GwKwRenbelixCall _call;

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        public GwKwRenbelixCall Call
        {
            get => _call;
            set => _call = value;
        }
    }
}
