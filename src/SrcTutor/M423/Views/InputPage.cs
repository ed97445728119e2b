/*
 * Text-entry page that tracks an InputMode, a cursor position, a preset text and two FieldKind
 * display fields, and hands its result to listeners through events. The value it reports,
 * SelectedSign, comes from the DTextInput field while that input is visible and otherwise from
 * InputText. Enter raises the events. The cursor moves change CursorPosition and then call
 * Invalidate, and GoUp and GoDown map onto the previous and next moves.
 */
using System;
using System.Collections.Generic;
using MisaTor.Advanced;
using M423.Display;
namespace M423.Views;

sealed class InputPage : TextPage, ITextInputPage, IDisplayPage {

  #region Events

  public event Action<string> Finished;
  public event Action<string> InvalidInput;
  public event Action<string> ValidInput;

  #endregion Events

  #region Properties

  public DTextInput TextBox { get; private set; }

  public InputMode Mode {
    get;
    set;
  }

  public string InputText {
    get;
    set;
  }

  /// <summary>
  /// Label
  /// </summary>
  public string Label {
    get;
    set;
  }

  /// <summary>
  /// Cursor
  /// </summary>
  public int CursorPosition {
    get;
    set;
  }

  public FieldKind DynamicField1 { get; set; }

  public FieldKind DynamicField2 { get; set; }

  public string SelectedSign {
    // Both conditions are needed: a null textInput, or one whose IsVisible is false, makes the
    // getter return InputText instead.
    get {
      if (textInput != null && textInput.IsVisible) {
        return textInput.Text;
      }

      return InputText;
    }
  }

  public string VorgabeText { get; set; }
  #endregion Properties

  #region Felder
  private DTextInput textInput;

  /// <summary>
  /// Modus dieser Seite
  /// </summary>
  private InputMode mode = InputMode.Plain;

  private string presetText;

  private int cursorPosition;

  private FieldKind dynamicField1 = FieldKind.None;

  private FieldKind dynamicField2 = FieldKind.None;

  private readonly List<string> values = new List<string>();

  private readonly List<string> selectedValues = new List<string>();

  private readonly string[] upperKeys;
  private readonly string[] upperKeysAll;
  private readonly string[] digitKeys;
  private readonly string[] lowerKeys;
  private readonly string[] lowerKeysAll;
  #endregion Felder

  #region Konstanten
  private const string KeyLeft = "LINKS";
  private const string KeyRight = "RECHTS";
  private const string KeyDelete = "DELETE";
  private const string TokenSpace = "{SPACE}";
  private const string TokenNoData = "{NODATA}";
  private const string KeyFinish = "FINISH";
  private const string TokenNoId = "{NOID}";
  #endregion Konstanten

  public void GoToNext() {
    CursorPosition++;
    Invalidate();
  }

  public void GoToPrevious() {
    // Bounded below only: from 0 the cursor stays at 0, and from 3 it goes to 2.
    CursorPosition = System.Math.Max(0, CursorPosition - 1);
    Invalidate();
  }

  public void GoUp() {
    GoToPrevious();
  }

  public void GoDown() {
    GoToNext();
  }

  /// <summary>
  /// schließt die Eingabe ab: gültig oder ungültig, dann fertig
  /// </summary>
  public void Enter() {
    // A missing textInput counts as valid because there is nothing to check; otherwise its
    // IsInputValid chooses between ValidInput and InvalidInput.
    if (textInput == null || textInput.IsInputValid) {
      ValidInput?.Invoke(SelectedSign);
    }
    else {
      InvalidInput?.Invoke(SelectedSign);
    }

    // Finished fires after either outcome and reads SelectedSign again, so listeners get the same
    // value unless a handler changed the input in between.
    Finished?.Invoke(SelectedSign);
  }

  internal enum InputMode {
    Plain = 0,
    Mmsi = 1,
    Gps = 2,
    Time = 3,
    Number = 4,
    Sign = 5,
    Channel = 6,
    Custom = 7
  }

  /// <summary>
  /// Anzeige des dynamischen Bereichs
  /// </summary>
  public enum FieldKind {
    /// <summary>Leer</summary>
    None = 0,
    Text = 1,
    Number = 2,
    Date = 3,
    Select = 4
  }
}
