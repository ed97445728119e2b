/*
 * Call-timer page for delete confirmation, with deleting and confirmed flags, a WinForms Timer,
 * and OK and cancel tag keys.
 */
using System.Windows.Forms;
namespace M330;

internal sealed class TagDeletePage : CallTimerBase
{
    private bool _isDeleting;
    private bool _isConfirmed;
    private Timer _timer;

    protected static class Tags
    {
        public const string TagDeleteEntryOk = "TagDeleteEntryOk";
        public const string TagDeleteEntryCancel = "TagDeleteEntryCancel";
    }
}
