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
}
