namespace M503
{
    /// <summary>
    /// FrmM503Setup, Liste für die Punkte des Funkmenüs, 
    /// </summary>
    public enum SetupMenu_Liste : byte
    {
        /// <summary>
        /// Contiguous from 0 to 4, five menu entries usable as zero-based indices.
        /// </summary>
        AdrID = 0,
        OffTime = 1,
        Brightness = 2,
        Contrast = 3,
        MMSICheck = 4
     
    }

}
