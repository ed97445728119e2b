/*
 * Lists NcsItem entries in a list box and exposes ItemChosen, a callback that receives the chosen
 * item and a ResponseInfo.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using GalleLix.Capsat.Logic;

internal sealed class NcsItemList : LabelHost
{
    #region fields

    private readonly TaskController _context;
    private ListBoxElement<NcsItem> _items;
    private Action<NcsItem, ResponseInfo> _itemChosen;
    #endregion fields

    #region properties

    private ListBoxElement<NcsItem> Items { get; set; }

    /// <summary>
    /// The internal setter means only code in this assembly can install the callback, while any
    /// code that sees the property can read and invoke it.
    /// </summary>
    public Action<NcsItem, ResponseInfo> ItemChosen { get; internal set; }

    #endregion properties
}
