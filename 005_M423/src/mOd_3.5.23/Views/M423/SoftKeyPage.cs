using M423.Display;

internal abstract class SoftKeyPage : MisaTor.Advanced.DPage {
  #region Felder
  private readonly DSoftKeys softKeys;
  #endregion Felder

  #region Properties

  public DSoftKeys SoftKeys {
    get {
      return softKeys;
    }
  }

  protected DSoftKeys ActiveSoftKeys {
    get;
  }
  #endregion Properties
}
