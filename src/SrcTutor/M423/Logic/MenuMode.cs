namespace M423.Logic
{
    public enum MenuMode
    {
        /// <summary>
        /// EU-RENBELIX im Handbuch
        /// </summary>
        EUHandbook = 1,

        /// <summary>
        /// US-RENBELIX im erweiterten Handbuch
        /// </summary>
        USExtended = 2,

        /// <summary>
        /// US-RENBELIX im Handbuch
        /// </summary>
        USHandbook = 3,

        /// <summary>
        /// EU-RENBELIX im erweiterten Handbuch
        /// </summary>
        EUExtended = 4
    }
}
