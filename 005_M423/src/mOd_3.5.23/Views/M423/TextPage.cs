internal class TextPage : SoftKeyPage {
  #region Felder
  private string caption;
  #endregion Felder

  #region Properties
  public string Caption {
    get;
    set;
  }
  #endregion Properties
}
