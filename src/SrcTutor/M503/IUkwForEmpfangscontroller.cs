namespace M503
{
    /// <summary>
    /// Siehe FrmM503AllgViewer, LblPower
    /// </summary>
    public interface IUkwForEmpfangscontroller
    {
        /// <summary>
        /// Mehrere Indikator nach Update von -HiLo, Kanal, Modus..
        /// 
        /// - Kanalname, KanalNr)
        /// - Senderichtung
        /// - DUAL, LO_HI
        /// - Lautstärke, +Squelch
        /// </summary>
        void RefreshDisplay();
        /// <summary>
        /// Überprüfen, ob das DS100 eingeschaltet ist.
        /// </summary>
        bool IsPowerOn
        {
            // Read-only here; IDS100UkwControl is the interface with a settable PowerOn.
            get;
        }
        /// <summary>
        /// Auf- bzw. Abrauschen der DS100 Lautsprecher veranlassen.
        /// </summary>
        void SetSoundRauschen(bool isJetztRauschen);
        /// <summary>
        /// Zum Erzgungen und Rücknahme des Sprachverkehrt und des blauen Rahmens (Signal 1)
        /// </summary>
        void WerfeBusyWarteEreignis();
        /// <summary>
        /// Takes a plain channel number; this interface enforces no range on it.
        /// </summary>
        bool IsListenOnChannel(int channelNr);
    }
}
