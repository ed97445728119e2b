using MisaTor.Advanced;
using M423.Interfaces;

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

  public enum ListStyle {
    Normal = 0,
    Compact = 1,
    Detailed = 2
  }
}
