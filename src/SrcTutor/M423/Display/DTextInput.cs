/*
 * Text input control that keeps a cursor position and a preset VorgabeText beside its overridden
 * Text. It reports read-only IsFull, IsCursorAtTheEnd and IsInputValid states. CursorPosition and
 * IsInputValid are virtual, and the masked inputs override them.
 */
namespace M423.Display {
  public class DTextInput : DControl {
    #region Felder
    protected readonly int AnzahlZeichen;
    protected readonly int BoxSize;
    private int cursorPosition;
    private string presetText;
    #endregion Felder

    #region Properties
    public virtual int CursorPosition {
      get;
      set;
    }

    public string VorgabeText {
      get;
      set;
    }

    public override string Text {
      get;
      set;
    }

    public bool IsFull {
      get;
    }

    public bool IsCursorAtTheEnd {
      get;
    }

    public virtual bool IsInputValid {
      get;
    }
    #endregion Properties
  }
}
