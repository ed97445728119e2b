/*
 * List page that tracks one selected entry by its index into Items. Each selection change goes
 * through SelectItem, which checks the range, stores the index, calls Select on the item,
 * invalidates the page and returns the item; the first, next, previous, scroll and ensure-visible
 * calls are thin wrappers around it. Items, Style and InfoLabel have private setters.
 */
using M330.Display;
using CommonLib.Log;
using CommonLib;
using M330.Interfaces;
using MisaTor.Advanced;
namespace M330;

/// <summary>
/// Liste die in der FunkGerätDisplay angezeigt wird
/// </summary>
class ListPage : TitledPage, IListPage, IDisplayPage
{
    private ListItemCollection _items;
    private ListItemStyle _style;
    private string _infoLabel;
    private int _selectedIndex;

    public ListItemCollection Items
    {
        get { return _items; }
        private set { _items = value; }
    }
    public ListItemStyle Style
    {
        get { return _style; }
        private set { _style = value; }
    }
    public string InfoLabel
    {
        get { return _infoLabel; }
        private set { _infoLabel = value; }
    }
    public IListViewItem SelectedItem { get; }
    private int VisibleItemCount { get; }
    private bool IsScrollable { get; }

    public enum ListItemStyle
    {
        Plain,
        WithIcon,
        WithCheck
    }

    public IListViewItem SelectFirstItem()
    {
        // Returns null when the list is missing or empty.
        return SelectItem(0);
    }

    public bool SelectNextItem()
    {
        // Stops at the last entry without wrapping: with three items and index 2, 2 + 1 >= 3
        // returns false.
        if (_items == null || _selectedIndex + 1 >= _items.Count) return false;
        SelectItem(_selectedIndex + 1);
        return true;
    }

    public bool SelectPreviousItem()
    {
        // Returns false at index 0 or with no list, again without wrapping.
        if (_items == null || _selectedIndex <= 0) return false;
        SelectItem(_selectedIndex - 1);
        return true;
    }

    public IListViewItem SelectItem(int index)
    {
        // A null list or an index outside 0 to Count - 1 returns null and leaves the current
        // selection unchanged.
        if (_items == null || index < 0 || index >= _items.Count) return null;
        _selectedIndex = index;
        _items[index].Select();
        Invalidate();
        return _items[index];
    }

    public void ScrollUp()
    {
        SelectPreviousItem();
    }

    public void ScrollDown()
    {
        SelectNextItem();
    }

    /// <summary>
    /// Items not in the list are ignored; otherwise the item becomes the selection.
    /// </summary>
    public void EnsureVisible(IListViewItem item)
    {
        var index = GetIndexOf(item);
        if (index >= 0) SelectItem(index);
    }

    public int GetIndexOf(IListViewItem item)
    {
        // -1 means either no list or an item that is not in it.
        return _items == null ? -1 : _items.IndexOf(item);
    }
}
