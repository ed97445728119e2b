using System.Timers;
using CommonLib;
using CommonLib.Log;
using M330.Display;
using M330.Display.Controls;
using M330.Interfaces;
using CommonLib.C;
using System.Collections.Concurrent;
using Messages;
using MisaTor;
using MisaTor.Advanced;
using System.Threading;
using M330.Message;


/// <summary>
/// Startdisplay im FunkGerät
/// </summary>
sealed partial class MainRadioPage : SoftKeyPage2, IMainPage, IDisplayPage
{
    public MainRadioPage()
    {

        _timer = new System.Timers.Timer(3000);
        _timer.Elapsed += (_, __) => Refresh();
    }

    protected override void OnEntered()
    {
        base.OnEntered();
        _timer.Start();
    }

    protected override void OnLeave(bool freeOwnSoftKeys)
    {
        _timer.Stop();
        base.OnLeave(freeOwnSoftKeys);
    }
}
