using M423.Display;
using M423.Interfaces;

/// <summary>
/// </summary>
internal sealed class ListEntry : DControl, IListViewItem, IControl {
  private ListViewPage listView;
  private bool isSelected;
  private bool hasArrow;
  private string shortInfo;
  private DItemIcon icon;

  #region Properties

  private ListViewPage ListView {
    get;
    set;
  }

  public bool IsSelected { get; private set; }

  public bool HasPfeil { get; set; }

  public string ShortInfo { get; set; }

  public DItemIcon Icon { get; set; }

  public bool IsChecked {
    get;
    set;
  }

  #endregion Properties
}
