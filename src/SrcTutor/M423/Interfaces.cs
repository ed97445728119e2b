/*
 * Declares the contracts between display pages and the device: dispatching to page types, sound
 * and transmit control, a context exposing settings, radio, display and distress call data, and
 * list and text input pages with selection, scrolling and input events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MisaTor.Advanced;

using FunkCommon.Renbelix;
using FunkCommon.GPS;
using FunkCommon.Sprechfunk;

using M423.Display;
using M423.Interfaces;
using M423.Logic;
using M423.Views;
namespace M423;

internal interface IEventDispatcher
{
    /// <summary>
    /// The generic overloads check at compile time that the target derives from DisplayPageBase2,
    /// while the Type overloads below accept any Type and get no such check.
    /// </summary>
    void Dispatch<T0>() where T0 : DisplayPageBase2;

    void Dispatch<T0>(object p0) where T0 : DisplayPageBase2;

    void Dispatch(Type p0);

    void Dispatch(Type p0, object p1);

    void Start();

    void Stop();

    void Reset();
}

internal interface IDeviceControl
{
    void PlaySound(SoundType p0);

    void SetLevel(int p0);

    bool IsMuted { get; set; }

    void SetState(TxState p0, bool p1);

    void Activate(TxState p0);

    void Activate();

    void Deactivate();
}

internal interface IRadioContext
{
    M423Einstellungen Settings { get; }

    ScanController Radio { get; }

    IRadioDevice Display { get; }

    Control ContentControl { get; }

    IEventDispatcher Device { get; }

    IDeviceControl Output { get; }

    /// <summary>
    /// State is typed as object, so readers must cast it and a wrong cast fails only at run time.
    /// </summary>
    object State { get; set; }

    bool IsReady { get; }

    IRenbelixCallHandler Status { get; }

    Mmsi OwnMmsi { get; }

    Atis Atis { get; }

    IGPSGeraet GpsDevice { get; }

    eDistressNature GetDistressNature();

    RandomizedTimer Navigation { get; }

    DistressCallData Session { get; set; }

    M423.InternalM423Type InternalType { get; }

    void SetDistressNature(eDistressNature p0);

    void Refresh();

    bool TrySetFlag(int p0, bool p1);

    bool HandleSoftKey(DSoftKey p0);
}

internal interface IRenbelixCallHandler
{
    void HandleCall(RenbelixCall p0, CallContext p1, Action p2);
}

internal interface IRefreshable
{
    void Refresh();
}

internal interface IContainer2
{
    void Update();

    DisplayPageHost Owner { get; }
}

internal interface IListPage : IDisplayPage
{
    DSoftKeys SoftKeys { get; }

    ListEntryCollection Items { get; }

    ListViewPage.ListStyle Style { get; }

    string InfoLabel { get; }

    IListViewItem SelectedItem { get; }

    /// <summary>
    /// Each Select method returns the item it selected, letting callers act on it without reading
    /// SelectedItem again.
    /// </summary>
    IListViewItem SelectFirstItem();

    IListViewItem SelectNextItem();

    IListViewItem SelectPreviousItem();

    IListViewItem SelectItem(int p0);

    void ScrollUp();

    void ScrollDown();

    void EnsureVisible(IListViewItem p0);

    int GetIndexOf(IListViewItem p0);
}

internal interface IRadioDevice
{
    Mmsi Mmsi { get; set; }

    Atis Atis { get; set; }

    IGPSGeraet GPSGeraet { get; set; }

    bool IsPowerOn { get; }

    /// <summary>
    /// Brightness and Contrast have only setters, so their current values cannot be read back
    /// through this interface.
    /// </summary>
    int Brightness { set; }

    int Contrast { set; }

    IDisplayPage CurrentPage { get; }

    void ShowPage(IDisplayPage p0);

    bool IsOwnNumberVisible { get; set; }

    void SetMmsiLabel(string p0);

    Rectangle MaxSprechfunkRectangle { get; }

    bool ShowTxButtonAsPushed { get; set; }

    void WerfeAufgabenEreignis(Aufgaben.AufgabenEreignisEventArgs p0);

    void WerfeAufgabenWarteEreignis(Aufgaben.AufgabenWarteEreignisEventArgs p0);

    /// <summary>
    /// AsWinForm exposes the device as a Form for Windows Forms code that needs a window.
    /// </summary>
    Form AsWinForm();

    void SetIsPowerOn(bool p0, bool p1);
}

internal interface ITextInputPage : IDisplayPage
{
    DSoftKeys SoftKeys { get; }

    /// <summary>
    /// Finished, InvalidInput and ValidInput hand a string to their handlers; which text is passed
    /// is up to the implementing page.
    /// </summary>
    event Action<string> Finished;

    event Action<string> InvalidInput;

    event Action<string> ValidInput;

    string SelectedSign { get; }

    InputPage.InputMode Mode { get; set; }

    string InputText { get; set; }

    string Label { get; set; }

    DTextInput TextBox { get; }

    int CursorPosition { get; set; }

    InputPage.FieldKind DynamicField1 { get; set; }

    InputPage.FieldKind DynamicField2 { get; set; }

    string VorgabeText { get; set; }

    void GoToNext();

    void GoToPrevious();

    void GoUp();

    void GoDown();

    void Enter();
}
