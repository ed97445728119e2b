using System.Collections.Generic;

internal sealed class ListPageBase : PageBase<ChannelTagPage>
{
    private readonly List<int> _channels;
    private readonly object _lock;
}
