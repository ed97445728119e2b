/*
 * Declares the settings a dialog edits for a radio device: a read-only device type, one of the two
 * SettingsDeviceType kinds, plus editable identifiers and ship data.
 */
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;

namespace CommonLib.Interfaces {
    public interface ISupportSettingsDialog {
        SettingsDeviceType DeviceType { get; }

        Mmsi Mmsi { get; set; }
        Atis Atis { get; set; }

        string Number { get; set; }
        string CallSign { get; set; }
        string ShipName { get; set; }
    }

    public enum SettingsDeviceType
    {
        Ukw, BrasavioC
    }
}
