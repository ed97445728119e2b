/*
 * Display page owning a soft-key set, a System.Timers.Timer with its lock, a logger, and shift and
 * blocked flags.
 */
using CommonLib.Log;
using M330.Display;
namespace M330;

internal sealed class SoftKeyPage : DisplayPageBase
{
    private static readonly ILog Log;
    private System.Timers.Timer _timer;
    private readonly object _lock;
    private bool _isShifted;
    private bool _isBlocked;
    private readonly DSoftKeys _softKeys;
}
