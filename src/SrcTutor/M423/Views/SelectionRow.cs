/*
 * Holds the text of one row, which only the class itself can set through RowText.
 */
namespace M423.Views;
/// <summary>
/// </summary>
internal sealed class SelectionRow {
  #region Felder
  private string rowText;
  #endregion Felder

  #region Properties
  public string RowText {
    get;
    private set;
  }
  #endregion Properties
}
