/*
 * Page over ChannelTagPage holding a fixed list of channel numbers and a lock object.
 */
using System.Collections.Generic;
namespace M330;

internal sealed class ListPageBase : PageBase<ChannelTagPage>
{
    private readonly List<int> _channels;
    private readonly object _lock;
}
