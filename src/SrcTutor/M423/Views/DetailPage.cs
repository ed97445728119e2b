/*
 * Text page for a titled detail view. It has a Title set only inside the class, a settable
 * Subtitle, a protected SelectionList ContentList, a SelectionKind ViewMode and a private
 * read-only AllowCursorInput flag.
 */
namespace M423.Views;
/// <summary>
/// </summary>
internal class DetailPage : TextPage {
  #region Properties

  public string Title {
    get;
    private set;
  }

  protected SelectionList ContentList {
    get;
    set;
  }

  public string Subtitle {
    get;
    set;
  }

  public SelectionList.SelectionKind ViewMode {
    get;
    set;
  }

  private bool AllowCursorInput {
    get;
  }
  #endregion Properties
  #region Felder
  private string title;

  private SelectionList contentList;
  #endregion Felder
}
