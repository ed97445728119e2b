/*
 * Soft key page that writes its Caption into row 0 of the empty display raster from SoftKeyPage.
 */
namespace M423.Views;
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

  protected override MisaTor.Advanced.Raster GetRasterForDisplay() {
    MisaTor.Advanced.Raster raster = base.GetRasterForDisplay();
    // Subclasses that call this base method receive a raster that already has the caption in the
    // top row.
    Schreibe(raster, Caption, 0);
    return raster;
  }
}
