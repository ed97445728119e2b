namespace M503
{
    /// <summary>
    /// FrmM503Setup, Liste für die Punkte des Funkmenüs, 
    /// </summary>
    public enum SetupMenuAddrID_Liste : byte
    {
        /// <summary>
        /// Values run contiguously from 0, so they can serve as zero-based menu indices.
        /// </summary>
        AddAdrID = 0,
        DelAdrID = 1,
        AddGroupID = 2,
        DelGroupID = 3
    }
}
