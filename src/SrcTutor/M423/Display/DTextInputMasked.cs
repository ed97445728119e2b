/*
 * Abstract base for masked inputs: it keeps a protected Mask string, defines '-' as MaskChar and
 * overrides CursorPosition.
 */
namespace M423.Display {
  public abstract class DTextInputMasked : DTextInput {
    #region Felder
    private const char MaskChar = '-';
    private string mask;
    #endregion Felder

    #region Properties
    protected string Mask {
      get;
      set;
    }

    public override int CursorPosition {
      get;
      set;
    }
    #endregion Properties
  }
}
