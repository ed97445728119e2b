/*
 * Holds the state for a page driven by a Windows Forms timer: two fixed intervals in milliseconds,
 * four flags and a tick counter.
 */
using System.Threading;

namespace M505;

internal partial class RefreshTimerHost : BasePage
{
    private const int LongIntervalMs = 1700;
    private const int ShortIntervalMs = 300;
    private readonly System.Windows.Forms.Timer refreshTimer;
    private bool isActive;
    private bool isPending;
    private bool isBlinking;
    private bool isSuppressed;
    private int tickCount;
}
