/*
 * List entry control keeping its own selected, highlighted, checked, HasPfeil, short-info and icon
 * state. Select makes this entry the only selected MenuListItem among its owner's Items, and
 * SetChecked flips the checked state. The highlight, short-info and icon setters request a redraw,
 * while HasPfeil and IsChecked only store.
 */
using System;
using System.Drawing;
using M330.Display;
using M330.Interfaces;
namespace M330;

/// <summary>
/// Control für Listeneinträge
/// </summary>
sealed class MenuListItem : DControl, IListViewItem, IControl
{
    private ListPage _owner;
    private bool _isHighlighted;
    private bool _hasPfeil;
    private bool _isChecked;
    private string _shortInfo;
    private DItemIcon _itemIcon = DItemIcon.None;

    private ListPage Owner
    {
        get { return _owner; }
        set { _owner = value; }
    }
    /// <summary>
    /// Gibt an ob der Eintrag markiert ist
    /// </summary>
    public bool IsSelected
    {
        get;
        private set;
    }
    public bool HasPfeil
    {
        get { return _hasPfeil; }
        set { _hasPfeil = value; }
    }
    public bool IsHighlighted
    {
        get { return _isHighlighted; }
        set
        {
            _isHighlighted = value;
            Invalidate();
        }
    }
    public int Index
    {
        get
        {
            // Always -1, whatever the position in a list; ListPage.GetIndexOf uses IndexOf on its
            // Items instead.
            return -1;
        }
    }

    public string ShortInfo
    {
        get { return _shortInfo; }
        set
        {
            _shortInfo = value;
            Invalidate();
        }
    }
    public DItemIcon Icon
    {
        get { return _itemIcon; }
        set
        {
            _itemIcon = value;
            Invalidate();
        }
    }
    public bool IsChecked
    {
        get { return _isChecked; }
        set { _isChecked = value; }
    }

    public void Select()
    {
        // When Owner is set, its Items must be non-null. Entries that are not MenuListItem are
        // skipped, and deselected entries are not invalidated here; only this item is.
        if (Owner != null)
            foreach (var item in Owner.Items)
                if (item is MenuListItem other && other != this) other.IsSelected = false;
        IsSelected = true;
        Invalidate();
    }

    public void SetChecked()
    {
        // Toggles, so two calls restore the original state.
        IsChecked = !IsChecked;
        Invalidate();
    }

    public void Repaint()
    {
        Invalidate();
    }
}
