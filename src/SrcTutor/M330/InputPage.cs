/*
 * Page over DistressPage with a static prompt, a lock, shared state, volatile sending and
 * cancelled flags, and a manual-reset done event.
 */
using System.Threading;
using CommonLib.Log;
namespace M330;

internal sealed class InputPage : PageBase<DistressPage>
{
    private static readonly ILog Log;
    private static readonly string PromptText;
    private readonly object _lock;
    private SharedState _state;
    private volatile bool _isSending;
    private volatile bool _isCancelled;
    private readonly ManualResetEvent _doneEvent;
}
