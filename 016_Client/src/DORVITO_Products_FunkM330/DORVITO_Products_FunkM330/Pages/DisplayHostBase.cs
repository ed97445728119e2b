using System;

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
        get;
    }
}
