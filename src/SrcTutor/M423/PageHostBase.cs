using System;
using Aufgaben;
using M423.Gui;

namespace M423;

/// <summary>
/// Was jeder Seitenhalter kann: seine Seite aufschlagen, Tasten (zunächst nicht) behandeln.
/// </summary>
abstract partial class PageHostBase<T>
{
    public override void Activate()
    {
        IsEnabled = true;
        Context?.Display.ShowPage(Page);
    }

    public override void Deactivate()
    {
        IsEnabled = false;
    }

    internal override void HandleAction(ActionM423 action, out bool handled, ref AufgabenWarteEreignisEventArgs waitEventArgs)
    {
        handled = false;
    }

    internal override void Reset()
    {
        Deactivate();
    }

    public void Dispose()
    {
        Deactivate();
    }
}
