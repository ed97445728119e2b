/*
 * Display page with a static prompt, a WinForms Timer and a remaining-tick counter.
 */
using System.Windows.Forms;
namespace M330;

internal sealed class TimedPrompt : DisplayPageBase
{
    private int _remainingTicks;
    private Timer _timer;
    private static readonly string PromptText;
}
