/*
 * Holds the state of an editor view listing transmit-log entries in a list box with nine labels
 * beside it. A LogRepository is exposed through a get-only property, and the controller is held in
 * a readonly field. The list box and every label have private properties whose setters hand their
 * backing field by reference to Replace, so assignments made through them all funnel through that
 * one call.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.Messaging;

sealed class TransmitLogSender : EditorView
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(TransmitLogSender));
    /// <summary>
    /// Readonly with no property, so only this class reaches the controller and it cannot be
    /// reassigned after construction.
    /// </summary>
    private readonly TaskController context;
    private ListBoxElement<LogEntryTransmit> entryList;
    /// <summary>
    /// Nine separate label fields rather than an array, so each is named and assigned on its own.
    /// </summary>
    private LabelElement label1;
    private LabelElement label2;
    private LabelElement label3;
    private LabelElement label4;
    private LabelElement label5;
    private LabelElement label6;
    private LabelElement label7;
    private LabelElement label8;
    private LabelElement label9;

    /// <summary>
    /// A get-only auto-property with no setter, so the repository can only be assigned during
    /// construction.
    /// </summary>
    private LogRepository Repository { get; }
    private ListBoxElement<LogEntryTransmit> EntryList { get => entryList; set => this.Replace(ref entryList, value); }
    /// <summary>
    /// Each LabelN property wraps labelN one for one. Renaming a field means renaming its property
    /// too, and direct field writes skip Replace.
    /// </summary>
    private LabelElement Label1 { get => label1; set => this.Replace(ref label1, value); }
    private LabelElement Label2 { get => label2; set => this.Replace(ref label2, value); }
    private LabelElement Label3 { get => label3; set => this.Replace(ref label3, value); }
    private LabelElement Label4 { get => label4; set => this.Replace(ref label4, value); }
    private LabelElement Label5 { get => label5; set => this.Replace(ref label5, value); }
    private LabelElement Label6 { get => label6; set => this.Replace(ref label6, value); }
    private LabelElement Label7 { get => label7; set => this.Replace(ref label7, value); }
    private LabelElement Label8 { get => label8; set => this.Replace(ref label8, value); }
    private LabelElement Label9 { get => label9; set => this.Replace(ref label9, value); }
}
