/*
 * Contract for a display list page: it exposes its items, style, info label and two soft-key sets,
 * and supports selecting the first, next, previous or an indexed item, scrolling, bringing an item
 * into view and finding its index.
 */
using MisaTor.Advanced;
using M330.Display;
using M330.Interfaces;
namespace M330;

internal interface IListPage : IDisplayPage
{
    DSoftKeys SoftKeys { get; }
    DSoftKeys OwnSoftKeys { get; }
    ListItemCollection Items { get; }
    ListPage.ListItemStyle Style { get; }
    string InfoLabel { get; }
    IListViewItem SelectedItem { get; }
    IListViewItem SelectFirstItem();
    bool SelectNextItem();
    bool SelectPreviousItem();
    IListViewItem SelectItem(int index);
    void ScrollUp();
    void ScrollDown();
    void EnsureVisible(IListViewItem item);
    int GetIndexOf(IListViewItem item);
}
