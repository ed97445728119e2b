/*
 * Contract for a text-input display page. It exposes the soft keys, text box, input and preset
 * text, label, cursor position, mode and two dynamic fields, and raises events with a string when
 * input finishes or is judged valid or invalid. It also offers commands to move the cursor,
 * confirm with Enter and finish.
 */
using System;

using MisaTor.Advanced;

using M330.Display;
namespace M330;

internal interface IInputPage : IDisplayPage
{
    DSoftKeys SoftKeys { get; }
    event Action<string> Finished;
    event Action<string> InvalidInput;
    event Action<string> ValidInput;
    string SelectedSign { get; }
    InputPage2.InputMode Mode { get; set; }
    string InputText { get; set; }
    string Label { get; set; }
    DTextInput TextBox { get; }
    int CursorPosition { get; set; }
    InputPage2.DynamicFieldKind DynamicField1 { get; set; }
    InputPage2.DynamicFieldKind DynamicField2 { get; set; }
    string VorgabeText { get; set; }

    void GoToNext();
    void GoToPrevious();
    void GoUp();
    void GoDown();
    void Enter();
    void ExecuteFinish();
}
