/*
 * List row control that knows its owning ListViewPage and carries arrow, short info, icon,
 * selection and check state. Select and SetChecked each set their flag to true and then call
 * Repaint. Repaint invalidates the owning page and does nothing while no owner is set.
 */
using M423.Display;
using M423.Interfaces;
namespace M423.Views;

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

  public void Select() {
    IsSelected = true;
    Repaint();
  }

  public void SetChecked() {
    IsChecked = true;
    Repaint();
  }

  public void Repaint() {
    ListView?.Invalidate();
  }
}
