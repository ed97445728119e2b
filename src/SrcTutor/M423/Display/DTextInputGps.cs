/*
 * Masked input that overrides Text and IsInputValid, with an 11-character latitude mask and a
 * 12-character longitude mask made of '-' places and fixed characters.
 */
namespace M423.Display {
  public class DTextInputGps : DTextInputMasked {
    #region Konstanten
    private const string LatitudeMask = "--°--.----N";
    private const string LongitudeMask = "---°--.----W";
    #endregion Konstanten

    #region Properties
    public override string Text {
      get;
      set;
    }

    public override bool IsInputValid {
      get;
    }
    #endregion Properties
  }
}
