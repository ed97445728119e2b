/*
 * Times DS100 transmissions. StartDistress stamps the outgoing distress call with the own MMSI,
 * distress priority and channel 16, then sends it. It marks distress as running until the 2000 ms
 * timer fires. SendCall stamps the composed call with the own MMSI, lights TX and sends it; the
 * 1000 ms timer then turns TX off and refreshes the display. Both send through
 * FormM503.WerfeRenbelixCall.
 */
using System.Windows.Forms;
using FunkCommon.Renbelix;
using M503;

internal sealed class TimerController
{
    private const int LongInterval = 2000;
    private const int ShortInterval = 1000;
    private Timer slowTimer;
    private Timer fastTimer;
    private RenbelixController controller;

    private bool distressRunning;

    public TimerController(RenbelixController controller)
    {
        this.controller = controller;
        this.slowTimer = new Timer { Interval = LongInterval };
        // One-shot: the timer stops itself on its first tick, so each start covers a single 2000
        // ms span.
        this.slowTimer.Tick += (s, e) => { this.slowTimer.Stop(); this.distressRunning = false; };
        this.fastTimer = new Timer { Interval = ShortInterval };
        this.fastTimer.Tick += (s, e) => { this.fastTimer.Stop(); this.controller.UkwRenbelixControl.RENBELIX_TX = false; this.controller.UkwRenbelixControl.DisplayRefresh(); };
    }

    /// <summary>der Seenotruf wird gerade ausgesendet</summary>
    public bool IsDistressRunning
    {
        get { return this.distressRunning; }
    }

    /// <summary>sendet den Seenotruf (RenbelixCallOutgoing) einmal aus; die Aussendung dauert LongInterval</summary>
    public void StartDistress()
    {
        // RenbelixCallOutgoing must already be set, as ButtonEingabe does for a 5 s DISTRESS
        // press.
        ClRenbelixCall ruf = this.controller.RenbelixCallOutgoing;
        ruf.MMSI_Sender = this.controller.SetupContainer.RenbelixSetup.MMSI;
        ruf.MMSI_DistrShip = this.controller.SetupContainer.RenbelixSetup.MMSI;
        ruf.Priority = Priority_List.Distress;
        ruf.Channel = 16;
        ruf.CreationTime = System.DateTime.Now;
        // The flag is set before sending, so code reached through WerfeRenbelixCall already sees
        // IsDistressRunning as true.
        this.distressRunning = true;
        this.slowTimer.Start();
        this.controller.FormM503.WerfeRenbelixCall(ref ruf);
    }

    public void StopDistress()
    {
        // Clears only the running flag and the timer; a call already sent stays sent.
        this.slowTimer.Stop();
        this.distressRunning = false;
    }

    /// <summary>sendet den zusammengestellten Ruf (RenbelixCall) mit der eigenen MMSI; TX leuchtet ShortInterval</summary>
    public void SendCall()
    {
        ClRenbelixCall ruf = this.controller.RenbelixCall;
        ruf.MMSI_Sender = this.controller.SetupContainer.RenbelixSetup.MMSI;
        ruf.CreationTime = System.DateTime.Now;
        this.controller.UkwRenbelixControl.RENBELIX_TX = true;
        this.controller.UkwRenbelixControl.DisplayRefresh();
        this.fastTimer.Start();
        this.controller.FormM503.WerfeRenbelixCall(ref ruf);
    }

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
            // IsRefreshActive is also false while BlinkTimer is enabled.
            return this.controller.Ds100Control.ButtonRelInCurrentForm() && !this.controller.BlinkTimer.Enabled;
        }
    }
}
