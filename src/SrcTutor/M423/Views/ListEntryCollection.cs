/*
 * List of IListViewItem entries tied to an owning ListViewPage, with an ItemsChanged event for
 * listeners.
 */
using System;
using System.Collections.Generic;
using M423.Interfaces;
namespace M423.Views;

/// <summary>
/// </summary>
internal sealed class ListEntryCollection : List<IListViewItem> {
  #region Felder
  private readonly ListViewPage owner;
  #endregion Felder

  public event Action ItemsChanged;
}
