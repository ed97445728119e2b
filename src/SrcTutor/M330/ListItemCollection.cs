/*
 * List of list-view items tied to a parent ListPage, with a Changed event.
 */
using System;
using System.Collections.Generic;
using M330.Interfaces;
namespace M330;

sealed class ListItemCollection : List<IListViewItem>
{
    private readonly ListPage _parent;

    public event Action Changed;
}
