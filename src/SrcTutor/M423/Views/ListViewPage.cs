/*
 * List page that keeps a selected index into its ListEntryCollection and moves it by one entry, by
 * one page, or to a given item. Every move goes through SelectItem, which clamps the index into
 * the list, marks that entry selected, calls Invalidate and returns SelectedItem. Page scrolling
 * shifts by ItemsPerPage entries. An empty list leaves the index unchanged but still invalidates.
 */
using MisaTor.Advanced;
using M423.Interfaces;
namespace M423.Views;

/// <summary>Control zur Anzeige einer Liste</summary>
sealed class ListViewPage : TextPage, IListPage, IDisplayPage {
  #region Felder

  private ListEntryCollection items;
  private ListStyle style;
  private string infoLabel;

  private int selectedIndex;
  #endregion Felder

  #region Properties

  public ListEntryCollection Items { get; private set; }

  public ListStyle Style { get; private set; }

  public string InfoLabel { get; private set; }

  /// <summary>
  /// Liefert das aktuell ausgewählte Item
  /// </summary>
  public IListViewItem SelectedItem {
    get {
      return infoLabel != null && Items.Count > 0 ? Items[selectedIndex] : null;
    }
  }

  /// <summary>
  /// Anzahl der Items pro Seite
  /// </summary>
  private int ItemsPerPage {
    get;
  }

  private bool HasItems {
    get {
      return Items.Count > 0;
    }
  }
  #endregion Properties

  public IListViewItem SelectFirstItem() {
    return SelectItem(0);
  }

  public IListViewItem SelectNextItem() {
    return SelectItem(selectedIndex + 1);
  }

  public IListViewItem SelectPreviousItem() {
    return SelectItem(selectedIndex - 1);
  }

  /// <summary>
  /// wählt den Eintrag <paramref name="index"/> (begrenzt auf die Liste) und zeichnet neu
  /// </summary>
  public IListViewItem SelectItem(int index) {
    if (HasItems) {
      // Clamped to the valid range: with 5 items, index 7 becomes 4 and index -1 becomes 0.
      selectedIndex = System.Math.Max(0, System.Math.Min(Items.Count - 1, index));
      Items[selectedIndex].Select();
    }
    Invalidate();
    return SelectedItem;
  }

  public void ScrollUp() {
    SelectItem(selectedIndex - ItemsPerPage);
  }

  public void ScrollDown() {
    SelectItem(selectedIndex + ItemsPerPage);
  }

  public void EnsureVisible(IListViewItem item) {
    // An item that is not in the list gives IndexOf -1, which SelectItem clamps to the first
    // entry.
    SelectItem(GetIndexOf(item));
  }

  public int GetIndexOf(IListViewItem item) {
    return Items.IndexOf(item);
  }

  public enum ListStyle {
    Normal = 0,
    Compact = 1,
    Detailed = 2
  }
}
