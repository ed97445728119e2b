namespace M503
{

    /// <summary>
    /// Antwort auf einen Aufruf
    /// </summary>
    public enum Comply_List : byte
    {    /// <summary>
        /// Nicht able
        /// </summary>
        Unable = 0,
        /// <summary>
        /// Backed by byte; Unable is 0, so a default value reads as Unable.
        /// </summary>
        Able = 1
    }
}
