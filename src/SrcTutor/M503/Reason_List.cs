namespace M503
{
    /// <summary>
    /// Grund
    /// </summary>
    public enum Reason_List : byte
    {    /// <summary>
     /// Kein Grund; ausser Betrieb unser Rufnummer unbekannt
     /// </summary>
        NoReason = 0,
        /// <summary>
        /// Im Gespräch mti anderem Gruppenmitglied
        /// </summary>
        Congestion = 1,
        /// <summary>
        /// Im Gespräch
        /// </summary>
        Busy = 2,
        /// <summary>
        /// In Warteschlange
        /// </summary>
        QueueInd = 3,
        /// <summary>
        /// Benutzung dieser MMSI verboten
        /// </summary>
        StBarred = 4,
        /// <summary>
        /// Kein Bediener ist am Gerät
        /// </summary>
        NoOp = 5,
        /// <summary>
        /// Bediener ist nicht am Gerät, z.B. nicht auf der Brücke
        /// </summary>
        OpUnav = 6,
        /// <summary>
        /// Gerät arbeitet nicht korrekt
        /// </summary>
        EquipDis = 7,
        /// <summary>
        /// Kann nicht den angeforderten Kanal verwenden
        /// </summary>
        ChUnable = 8,
        /// <summary>
        /// Kann Anruf des gewünschten Modus nicht annehmen
        /// </summary>
        MdUnable = 9
    }

}
