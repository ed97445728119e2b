/*
 * A selectable group of items: it owns a list of ListItem entries, a selected value, a nullable
 * flag and a Changed event.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.Collections.Generic;

internal sealed class ItemGroup<T>
{
    private EventHandler<ValueEventArgs<T>> change;
    private readonly List<ListItem<T>> entries;

    public event EventHandler<ValueEventArgs<T>> Changed
    {
        add => this.change += value;
        remove => this.change -= value;
    }

    public T Selected { get; set; }
    /// <summary>
    /// Returns the list instance itself rather than a copy, so callers add and remove items
    /// directly.
    /// </summary>
    public List<ListItem<T>> Items => this.entries;
    /// <summary>
    /// Nullable, so it has three states: true, false and unset.
    /// </summary>
    public bool? Flag { get; set; }

    public ItemGroup()
    {
        // Starts empty, so Items is never null after construction.
        this.entries = new List<ListItem<T>>();
    }
}
