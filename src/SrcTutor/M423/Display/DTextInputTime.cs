/*
 * Masked input with a '--:--' EmptyMask, four '-' places around a colon, that overrides Text and
 * IsInputValid and declares a static ILog field.
 */
using CommonLib.Log;

namespace M423.Display {
  public class DTextInputTime : DTextInputMasked {
    #region Konstanten
    private static readonly ILog Log;
    private const string EmptyMask = "--:--";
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
