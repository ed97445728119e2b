using M330.Display;
using CommonLib.Log;
using CommonLib;
using M330.Interfaces;
using MisaTor.Advanced;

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
}
