/*
 * Internal data output choice: all stations, listed stations only, or off.
 */
namespace M330.Logic
{
    enum RenbelixDataOutputType
    {
        AllStations,
        ListStations,
        Off
    }
}
