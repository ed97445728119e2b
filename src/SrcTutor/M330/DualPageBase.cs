/*
 * Host base that keeps an active and an inactive display page plus a sync object; Group returns
 * whichever page is currently active.
 */
namespace M330;
internal abstract class DualPageBase<T> : DisplayHostBase<T>, IGroupedPage where T : MisaTor.Advanced.IDisplayPage {
    private readonly object _syncRoot;
    private DisplayPageBase _activePage;
    private DisplayPageBase _inactivePage;

    public DisplayPageBase ActivePage {
        get { return this._activePage; }
        private set { this._activePage = value; }
    }

    public DisplayPageBase Group {
        get { return ActivePage; }
    }
}
