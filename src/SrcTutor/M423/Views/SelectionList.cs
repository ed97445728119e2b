/*
 * Display control for a list of SelectionRow rows with selection and scroll state: a selected
 * index, a first visible row, a page size, a scroll offset and a line height. Selection reads and
 * writes the selection field directly, with no check, and chooses Single or Multiple. The rows
 * list is protected and readonly, so subclasses work on the same list instance.
 */
using System.Collections.Generic;
namespace M423.Views;


internal class SelectionList : M423.Display.DControl {
  #region Felder
  private object syncRoot;
  protected readonly List<SelectionRow> rows;
  private int selectedIndex;

  private int firstVisible;
  private int pageSize;
  private int scrollOffset;
  private SelectionList.SelectionKind selection;

  private int lineHeight;
  #endregion Felder

  #region Properties

  public int SelectedIndex {
    get;
    set;
  }

  public int FirstVisible {
    get;
    set;
  }

  public int PageSize {
    get;
    set;
  }

  public int ScrollOffset {
    get;
    set;
  }

  public SelectionList.SelectionKind Selection {
    get {
      return selection;
    }

    set {
      selection = value;
    }
  }


  public override string Text {
    get;
    set;
  }
  #endregion Properties

  public enum SelectionKind {
    /// <summary>Standardmodus</summary>
    Single = 0,
    Multiple = 1
  }
}
