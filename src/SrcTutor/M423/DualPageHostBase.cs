/*
 * Page host that also implements IContainer2, holding a primary and a secondary DisplayPageHost;
 * Owner is the primary one.
 */
using MisaTor.Advanced;
namespace M423;

abstract class DualPageHostBase<T> : PageHostBase<T>, IContainer2 where T : IDisplayPage
{
    private readonly object syncRoot;
    private DisplayPageHost primaryPage;
    private DisplayPageHost secondaryPage;

    public DisplayPageHost PrimaryPage
    {
        get { return primaryPage; }
        private set { primaryPage = value; }
    }

    public DisplayPageHost Owner => PrimaryPage;

    public void Update()
    {
        // Does nothing when no page is active.
        ActivePage?.Invalidate();
    }
}
