/*
 * Masked input whose EmptyMask has nine '-' places, and which overrides Text and IsInputValid.
 */
namespace M423.Display {
  public class DTextInputMmsi : DTextInputMasked {
    #region Konstanten
    private const string EmptyMask = "---------";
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
