namespace M423;

// die zweiten Hälften der partiellen Seiten: was ihre Basis verlangt

sealed partial class SelectionCounterPage
{
    protected override bool CanAdvance() => State == DisplayState.Active;
}

sealed partial class MenuLevelPage
{
    protected override bool CanAdvance() => State == DisplayState.Active;
}

sealed partial class ChannelListPage
{
    protected override bool CanAdvance() => State == DisplayState.Active;
}

sealed partial class StatusPage
{
    protected override bool CanAdvance() => State == DisplayState.Active;
}

internal abstract partial class ListPageBase
{
    public void Refresh()
    {
        Page?.Invalidate();
    }
}

internal sealed partial class PageHolder
{
    public void Dispose()
    {
        page = null;
        disposed = true;
    }
}
