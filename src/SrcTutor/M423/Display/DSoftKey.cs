/*
 * Soft key control with a Length that only the class itself can set and a settable HilfeText
 * string.
 */
namespace M423.Display {
  public class DSoftKey : DControl {
    #region Felder
    private DSoftKeyLength length;
    private string helpText;
    #endregion Felder

    #region Properties
    public DSoftKeyLength Length {
      get;
      private set;
    }

    public string HilfeText {
      get;
      set;
    }
    #endregion Properties
  }
}
