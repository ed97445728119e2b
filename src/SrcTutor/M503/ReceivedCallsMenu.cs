namespace M503
{
    /// <summary>
    /// Backed by short, and DistressMessage is 0, so a default value selects it.
    /// </summary>
    public enum ReceivedCallsMenu : short
    {
        DistressMessage = 0,
        /// <summary>
        /// für zukünftige Funktionen hier platzieren
        /// </summary>
        OtherMessage = 1
    }
}
