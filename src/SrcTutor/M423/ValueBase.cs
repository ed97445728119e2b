/*
 * Two list page bases whose Refresh only invalidates the page, doing nothing when no page is set;
 * subclasses supply the lines or items to show.
 */
using M423.Views;
namespace M423;
abstract class ValueBase<T> : DisplayPageBase<IListPage>, IRefreshable
{
    private readonly bool isReadOnly;

    protected abstract ListEntry[] GetDisplayLines();

    /// <summary>
    /// Subclasses decide where the value is stored.
    /// </summary>
    protected abstract T Value { get; set; }

    private T CurrentValue { get; set; }

    public void Refresh()
    {
        Page?.Invalidate();
    }
}

abstract class ItemBase : DisplayPageBase<IListPage>, IRefreshable
{
    private int selectedIndex;
    private bool isActive;

    protected abstract ListEntry[] GetDisplayItems();

    protected bool IsActive
    {
        get { return isActive; }
        set { isActive = value; }
    }

    public void Refresh()
    {
        Page?.Invalidate();
    }
}
