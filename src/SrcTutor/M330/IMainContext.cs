/*
 * Context shared across pages: it exposes settings, radio state and panel, the host control,
 * navigation, sound, GPS, own MMSI and ATIS, call routing, a property bag, a keypad timer and the
 * active dial session. It also reads and sets the distress nature, resets, and handles keys
 * through two overloads, one for raw key codes with a pressed state and one for soft keys.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FunkCommon.Renbelix;
using FunkCommon.GPS;
using FunkCommon.Sprechfunk;
using M330.Display;
using M330.Logic;
namespace M330;

internal interface IMainContext
{
    M330Einstellungen AppSettings { get; }
    RadioState Navigator { get; }
    IRadioPanel Radio { get; }
    Control HostControl { get; }
    INavigationHost Navigation { get; }
    ISoundController Sound { get; }
    object Tag { get; set; }
    IDictionary<string, object> Properties { get; }
    bool IsReady { get; }
    ICallRouter CallRouter { get; }
    Mmsi OwnMmsi { get; }
    Atis AtisInfo { get; }
    IGPSGeraet Gps { get; }
    eDistressNature GetDistressNature();
    RandomizedTimer Keypad { get; }
    TimedDialSession ActiveItem { get; set; }
    void SetDistressNature(eDistressNature nature);
    void Reset();
    bool HandleKey(int keyCode, bool pressed);
    bool HandleKey(DSoftKey softKey);
}
