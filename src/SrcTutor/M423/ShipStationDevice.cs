/*
 * Ship station device page that stores an MMSI from input and offers a fixed code lookup.
 */
using FunkCommon.Renbelix;
namespace M423;

sealed class ShipStationDevice : MmsiDeviceBase
{
    protected override Mmsi Mmsi { get; set; }

    protected override void OnInput(string p0)
    {
        // Each input replaces the stored MMSI with a new one built from the string.
        Mmsi = new Mmsi(p0);
    }

    internal static int SelectConstant(int e)
    {
        // Fourteen codes map to values, 0 among them; any other code, such as 72, yields -1, so
        // callers must test for -1, not 0.
        switch (e)
        {
            case 71:
                return 3;
            case 73:
                return 9;
            case 74:
                return 4;
            case 75:
                return 14;
            case 77:
                return 15;
            case 78:
                return 2;
            case 79:
                return 7;
            case 81:
                return 1;
            case 82:
                return 0;
            case 83:
                return 6;
            case 86:
                return 8;
            case 88:
                return 20;
            case 89:
                return 11;
            case 91:
                return 5;
            default:
                return -1;
        }
    }
}
