/*
 * Internal data output choice: all stations, listed stations, or Off.
 */
namespace M423.Logic
{
    internal enum RenbelixDataOutputType
    {
        AllStations,
        ListStations,
        Off
    }
}
