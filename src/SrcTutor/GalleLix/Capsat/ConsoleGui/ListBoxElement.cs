/*
 * Generic list box element. Items sit in an observable collection, and a text selector turns each
 * item into display text. It also holds a comparison, a sort flag, a tracked selected index and
 * item, a shortcut character, and a SelectionChanged event that carries a pair of items.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

internal sealed partial class ListBoxElement<T> : ViewElement
{
	private int selectedIndex;

	private T selectedItem;

	private readonly List<T> entries;

	public char Shortcut;

	public event EventHandler<PairEventArgs<T>> SelectionChanged;

	public ObservableCollection<T> Items { get; }

	public Func<T, string> TextSelector { get; set; }

	public Comparison<T> Comparer { get; set; }

	public T SelectedItem { get; set; }

	public bool IsSorted { get; set; }

	internal int VisibleCount { get; }
}
