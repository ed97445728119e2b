/*
 * Generic host that ties a display page of type T to the device. Attach stores the host,
 * activation shows the page through Host.Radio and enters it when it is a SoftKeyPage2, and
 * deactivation or disposal leaves it again.
 */
using System;
namespace M330;

internal abstract class DisplayHostBase<T> : PageBase2, IDisposable where T : MisaTor.Advanced.IDisplayPage {
    internal IMainContext Host {
        get;
        private set;
    }

    public T Page {
        get;
        set;
    }

    internal override MisaTor.Advanced.IDisplayPage DisplayPage {
        get { return Page; }
    }

    /// <summary>Bindet die Seite an das Gerät und übergibt ihr den Kontext.</summary>
    internal override void Attach(IMainContext host, object context) {
        // Host is stored before the base call because Activate reads it; if Attach never ran, Host
        // is null and Activate shows nothing.
        Host = host;
        base.Attach(host, context);
    }

    /// <summary>Zeigt die Displayseite auf dem Gerät an.</summary>
    public override void Activate() {
        IsFocused = true;
        // A null page, or a missing Host or Radio, skips showing; the SoftKeyPage2 Enter below
        // runs independently of this check.
        if (Page != null)
            Host?.Radio?.ShowPage(Page);
        ((object)Page as SoftKeyPage2)?.Enter();
    }

    public override void Deactivate() {
        IsFocused = false;
        ((object)Page as SoftKeyPage2)?.Leave(false);
    }

    internal override void HandleAction(M330.Gui.ActionM330 action, out bool handled, ref Aufgaben.AufgabenWarteEreignisEventArgs waitEvent) {
        // Reports every action as unhandled and never assigns waitEvent.
        handled = false;
    }

    internal override void Refresh() {
        Page?.Invalidate();
    }

    public virtual void Dispose() {
        // Dispose only deactivates; the hosted page itself is not disposed here.
        Deactivate();
    }
}
