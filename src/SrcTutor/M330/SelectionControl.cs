/*
 * Control for picking items laid out in columns and rows, in single or multiple mode, with an item
 * list that subclasses can fill. Its properties only store their values: SelectedIndex is not
 * checked against ItemCount, and ItemCount is kept apart from the list's Count.
 */
using System;
using System.Collections.Generic;
using M330.Display;
namespace M330;

class SelectionControl : DControl
{
    private object _lock;
    protected readonly List<SelectionItem> items;
    private int _columns;
    private int _rows;
    private int _selectedIndex;
    private int _itemCount;
    private SelectionKind _selectionMode;
    private int _firstVisibleIndex;

    public int Columns
    {
        get { return _columns; }
        set { _columns = value; }
    }
    public int Rows
    {
        get { return _rows; }
        set { _rows = value; }
    }
    public int SelectedIndex
    {
        get { return _selectedIndex; }
        set { _selectedIndex = value; }
    }
    public int ItemCount
    {
        get { return _itemCount; }
        set { _itemCount = value; }
    }
    public SelectionKind SelectionMode
    {
        get { return _selectionMode; }
        set { _selectionMode = value; }
    }
    /// <summary>
    /// An auto-property, so reads and writes do not reach the base Text.
    /// </summary>
    public override string Text { get; set; }

    public enum SelectionKind
    {
        Single,
        Multiple
    }
}
