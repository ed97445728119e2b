namespace M330;
internal abstract class PageBase2 {
    public abstract void Activate();

    public abstract void Deactivate();

    internal abstract void HandleAction(M330.Gui.ActionM330 action, out bool handled, ref Aufgaben.AufgabenWarteEreignisEventArgs waitEvent);

    internal abstract void Refresh();

    internal abstract MisaTor.Advanced.IDisplayPage DisplayPage {
        get;
    }

    protected internal bool IsFocused {
        get;
        protected set;
    }

    internal virtual bool IsLocked {
        get;
    }

    internal bool IsReady {
        get;
    }

    /// <summary>Der Kontext, mit dem die Seite aufgerufen wurde (Navigate(type, context)).</summary>
    internal object Context {
        get;
        set;
    }

    /// <summary>Bindet die Seite an das Gerät und übergibt ihr den Kontext.</summary>
    internal virtual void Attach(IMainContext host, object context) {
        Context = context;
    }
}
