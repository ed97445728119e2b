using System.Windows.Forms;
using FunkCommon.Renbelix;

internal sealed class TimerController
{
    private const int LongInterval = 2000;
    private const int ShortInterval = 1000;
    private Timer slowTimer;
    private Timer fastTimer;
    private RenbelixController controller;

    public bool IsBlinkActive
    {
        get
        {
            return this.controller.Ds100Control.ButtonClickedInCurrentForm();
        }
    }

    public bool IsRefreshActive
    {
        get
        {
            return this.controller.Ds100Control.ButtonRelInCurrentForm() && !this.controller.BlinkTimer.Enabled;
        }
    }
}
