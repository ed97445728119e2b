/*
 * Base for index-driven settings pages, with an abstract index, a settable offset and a readonly
 * wrap flag.
 */
namespace M330;
internal abstract class IndexedPageBase : PageBase<DisplaySettingsPage> {
    private readonly bool _wrapAround;

    protected abstract int DisplayIndex {
        get;
        set;
    }

    public int Offset {
        get;
        set;
    }
}
