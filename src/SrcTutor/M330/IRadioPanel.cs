/*
 * Contract for the radio front panel: it holds the MMSI, ATIS and GPS device, takes write-only
 * brightness and contrast, shows display pages and reports the current one, controls own-number
 * visibility and the MMSI label, reports and sets power state, forwards AufgabenEreignis and
 * AufgabenWarteEreignis arguments, and exposes itself as a WinForms Form.
 */
using System.Drawing;
using System.Windows.Forms;
using Aufgaben;
using MisaTor.Advanced;
using FunkCommon.Renbelix;
using FunkCommon.GPS;
using FunkCommon.Sprechfunk;
namespace M330;

internal interface IRadioPanel
{
    Mmsi Mmsi { get; set; }
    Atis Atis { get; set; }
    IGPSGeraet GPSGeraet { get; set; }
    bool IsPowerOn { get; }
    int Brightness { set; }
    int Contrast { set; }
    IDisplayPage CurrentPage { get; }
    void ShowPage(IDisplayPage page);
    bool IsOwnNumberVisible { get; set; }
    void SetMmsiLabel(string mmsi);
    Rectangle MaxSprechfunkRectangle { get; }
    bool ShowTxButtonAsPushed { get; set; }
    void WerfeAufgabenEreignis(AufgabenEreignisEventArgs args);
    void WerfeAufgabenWarteEreignis(AufgabenWarteEreignisEventArgs args);
    Form AsWinForm();
    void SetIsPowerOn(bool isPoweron, bool isTestmode);
}
