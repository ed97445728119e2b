using System;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;

namespace M423.Logic
{
    /// <summary>
    /// Einstellungen des M423 (was <see cref="RadioController"/> und <c>SettingsM423</c> lesen).
    /// </summary>
    [Serializable]
    public sealed class M423Einstellungen
    {
        public Mmsi Mmsi { get; set; } = new Mmsi("211000000");

        public Atis Atis { get; set; } = new Atis("9211000000");

        /// <summary>eingestellter Kanal</summary>
        public int Kanal { get; set; } = 16;

        public eKanalgruppe Kanalgruppe { get; set; } = eKanalgruppe.INT;

        /// <summary>LCD-Kontrast 0 .. 10</summary>
        public int Contrast { get; set; } = 5;

        public MenuMode MenuMode { get; set; } = MenuMode.EUHandbook;

        public ChannelsSelectionMode ChannelsSelectionMode { get; set; }
    }
}
