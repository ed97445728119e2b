/*
 * Character-entry page: GoUp and GoDown cycle through a ring of allowed signs, Enter writes the
 * chosen sign into the text box at its cursor and moves right, and ExecuteFinish reports the text
 * as valid or invalid and then as finished. The text box owns the text and the cursor; InputText
 * and CursorPosition are copies refreshed after each change. The page renders the label, the
 * current text and the selected sign.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using M330.Display;
using MisaTor.Advanced;
namespace M330;

internal sealed class InputPage2 : TitledPage, IInputPage, MisaTor.Advanced.IDisplayPage {
    /// <summary>
    /// In ExecuteFinish, Finished follows exactly one of ValidInput or InvalidInput, and all three
    /// receive the same string.
    /// </summary>
    public event Action<string> Finished;
    public event Action<string> InvalidInput;
    public event Action<string> ValidInput;

    /* Verändert sich im Laufe des Programms */
    private DTextInput _textBox;
    private InputMode _mode;
    private string _inputText;
    private int _cursorPosition;
    private DynamicFieldKind _dynamicField1;
    private DynamicFieldKind _dynamicField2;
    private string _label;
    private string _VorgabeText;
    private bool vorgabeTextModus;

    private readonly List<string> _signs;
    private Dictionary<string, List<string>> _signGroups;
    private readonly List<string> _upperCaseSigns;
    private readonly List<string> _lowerCaseSigns;
    private readonly string[] _numericSigns;
    private Dictionary<string, string[]> _signSets;
    private readonly string[] _symbolSigns;
    private readonly string[] _alphabeticSigns;
    private readonly string[] _specialSigns;
    private readonly string[] _navigationSigns;
    private readonly string[] _controlSigns;

    private const string LINKS = "LINKS";
    private const string RECHTS = "RECHTS";
    private const string DELETE = "D■E■L■ET■E";
    private const string SPACE = "S■PAC■E";
    private const string NO_DATA = "    NO DATA";
    private const string FINISH = "FINISH";
    private const string NOID = "{NOID}";
    private const string RIGHT_ARROW = "{►}";
    private const string LEFT_ARROW = "{◄}";
    private const string EMPTY = "";

    public DTextInput TextBox {
        get { return this._textBox; }
        private set { this._textBox = value; }
    }

    public InputMode Mode {
        get { return this._mode; }
        set { this._mode = value; }
    }
    public string InputText {
        get { return this._inputText; }
        set { this._inputText = value; }

    }
    public string Label {
        get { return this._label; }
        set { this._label = value; }
    }
    public int CursorPosition {
        get { return this._cursorPosition; }
        set { this._cursorPosition = value; }
    }
    public DynamicFieldKind DynamicField1 {
        get { return this._dynamicField1; }
        set { this._dynamicField1 = value; }
    }
    public DynamicFieldKind DynamicField2 {
        get { return this._dynamicField2; }
        set { this._dynamicField2 = value; }
    }

    /// <summary>
    /// Must stay an element of _signs: if it were missing, IndexOf gives -1, so GoUp jumps to the
    /// first sign and GoDown to the second-to-last.
    /// </summary>
    private string selectedSign {
        get;
        set;
    }

    private bool VorgabeTextModus {
        get { return this.vorgabeTextModus; }
        set { this.vorgabeTextModus = value; }
    }

    public string VorgabeText {
        get { return this._VorgabeText; }
        set {
            // Assigning a default text also switches its mode flag on, whatever the value.
            this._VorgabeText = value;
            this.vorgabeTextModus = true;
        }

    }

    public string SelectedSign {
        get { return this.selectedSign; }
    }

    internal enum InputMode {
        Numeric,
        Alphabetic,
        UpperCase,
        LowerCase,
        Symbols,
        Links,
        Delete,
        Space
    }

    public enum DynamicFieldKind {
        None,
        Text,
        Numeric,
        List,
        Toggle
    }

    public InputPage2() {
        _numericSigns = new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        // _signs is a list copy of the digits, so the ring is 0 through 9 and the selection starts
        // at 0.
        _signs = new List<string>(_numericSigns);
        _textBox = new DTextInput();
        _inputText = "";
        selectedSign = _signs[0];
    }

    /// <summary>Cursor ein Zeichen nach rechts.</summary>
    public void GoToNext() {
        // Moves the text box cursor first, then copies back the value the box reports.
        TextBox.CursorPosition = TextBox.CursorPosition + 1;
        CursorPosition = TextBox.CursorPosition;
    }

    /// <summary>Cursor ein Zeichen nach links.</summary>
    public void GoToPrevious() {
        TextBox.CursorPosition = TextBox.CursorPosition - 1;
        CursorPosition = TextBox.CursorPosition;
    }

    /// <summary>Nächstes Zeichen der Auswahl.</summary>
    public void GoUp() {
        // Wraps at the end: with the ten digits, 9 steps to 0.
        selectedSign = _signs[(_signs.IndexOf(selectedSign) + 1) % _signs.Count];
        Invalidate();
    }

    /// <summary>Vorheriges Zeichen der Auswahl.</summary>
    public void GoDown() {
        // Count is added before subtracting one so the modulo stays non-negative: from 0 this
        // gives (0+10-1)%10 = 9.
        selectedSign = _signs[(_signs.IndexOf(selectedSign) + _signs.Count - 1) % _signs.Count];
        Invalidate();
    }

    /// <summary>Übernimmt das gewählte Zeichen an der Cursorposition.</summary>
    public void Enter() {
        var text = TextBox.Text ?? "";
        // Clamps the cursor into 0..Length, so a cursor past the end appends rather than failing
        // in Substring.
        var pos = Math.Max(0, Math.Min(TextBox.CursorPosition, text.Length));
        // Overwrites the character under the cursor instead of inserting: text 123 with cursor 1
        // and sign 7 gives 173, and with cursor 3 it gives 1237.
        text = text.Substring(0, pos) + selectedSign + (pos < text.Length ? text.Substring(pos + 1) : "");
        TextBox.Text = text;
        InputText = TextBox.Text;
        GoToNext();
    }

    /// <summary>Schließt die Eingabe ab: gültig oder ungültig, dann fertig.</summary>
    public void ExecuteFinish() {
        InputText = TextBox.Text;
        if (TextBox.IsInputValid)
            ValidInput?.Invoke(InputText);
        else
            InvalidInput?.Invoke(InputText);
        Finished?.Invoke(InputText);
    }

    protected override string[] Zeilen {
        // A null label or text shows as an empty line.
        get { return new[] { _label ?? "", TextBox.Text ?? "", selectedSign }; }
    }
}
