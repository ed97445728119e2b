namespace M503
{
    /// <summary>
    /// Priorität eines Aufrufs
    /// </summary>
    public enum Priority_List : byte
    {
        /// <summary>
        /// normaler Funkverkehr, nicht lebenswichtig (fehlende Relaiskontakte/Sturmwarnung)
        /// </summary>
        Routine = 0,
        /// <summary>
        /// Lebenswichtig, jedoch nicht akut
        /// </summary>
        Safety = 1,
        /// <summary>
        /// Lebenswichtig und akut (immer noch besser als Seenot)
        /// </summary>
        Urgency = 2,
        /// <summary>
        /// Seenot
        /// </summary>
        Distress = 3
    }
}
