namespace M503
{
    /// <summary>
    /// Bei Belegung wird DIal,.. usw.gesperrt
    /// </summary>
    public interface IUkwM503RENBELIXControl
    {
        /// <summary>
        /// Kanal ist mit RENBELIX belegt
        /// </summary>
        bool RENBELIX_UnderControl
        {
            get;
            set;
        }
        /// <summary>true-Kanal ist mit RENBELIX belegt</summary>
        bool RENBELIX_Busy
        {
            get;
            set;
        }
        /// <summary>Kanalnummer von RENBELIX</summary>
        int RENBELIX_AktChannel
        {
            // Read-only here; the channel is changed through RENBELIX_SetChannel.
            get;
        }
        /// <summary>Zeigt im Display, dass RENBELIX Kanalbelegt, d.h. Kanalanzeige blinkt</summary>
        void DisplayRefresh();
        void RENBELIX_SetChannel(int channel);
        /// <summary>
        /// Transmit flag, set separately from RENBELIX_Busy and RENBELIX_UnderControl.
        /// </summary>
        bool RENBELIX_TX
        {
            get;
            set;
        }
        /// <summary>Aktuell im ATIS-Mode</summary>
        bool ATIS
        {
            // Read-only; only the implementer decides when ATIS mode applies.
            get;
        }
    }
}
