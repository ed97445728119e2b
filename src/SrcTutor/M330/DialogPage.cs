/*
 * Call-timer dialog page with static title and prompt texts, a lock object, shared state, a
 * volatile sending flag and a manual-reset event.
 */
using System.Threading;
using CommonLib.Log;
namespace M330;

internal sealed class DialogPage : CallTimerBase
{
    private static readonly ILog Log;
    private static readonly string TitleText;
    private static readonly string PromptText;
    private readonly object _lock;
    private SharedState _state;
    private volatile bool _isSending;
    private readonly ManualResetEvent _doneEvent;
}
