namespace M503
{
    /// <summary>
    /// Menüpunkt in der Setup-Option
    /// </summary>
    public enum eSetModeMenu
    {
        /// <summary>
        /// Überprüfe, ob Kanal mit ATIS ausgestrahlt wird
        /// </summary>
        AtisCheck = 0,
        /// <summary>
        /// Scan on/off
        /// </summary>
        ScanMode = 1,
        /// <summary>
        /// Scantimer
        /// </summary>
        ScanTimer = 2,
        DualTri = 3,
        /// <summary>
        /// Beepton
        /// </summary>
        Beep = 4,
        /// <summary>
        /// interner Lautsprecher an/aus
        /// </summary>
        InternalSpeaker = 5,
        /// <summary>
        /// Kontrast
        /// </summary>
        LCDContrast = 6,

        /// <summary>
        /// Min and Max alias the first and last items for range checks; Max must be moved when an
        /// item is added after LCDContrast.
        /// </summary>
        Min = AtisCheck,
        Max = LCDContrast
    }
}
