/*
 * Soft key page that holds a ButtonPressView navigation set only inside the class, a StatusLine
 * text and a SelectionKind ViewMode.
 */
namespace M423.Views;
internal class NavigationPage : SoftKeyPage {
  #region Felder
  private ButtonPressView navigation;
  #endregion Felder

  #region Properties
  protected ButtonPressView Navigation {
    get;
    private set;
  }

  public string StatusLine {
    get;
    set;
  }

  public SelectionList.SelectionKind ViewMode {
    get;
    set;
  }
  #endregion Properties
}
