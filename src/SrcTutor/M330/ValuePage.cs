/*
 * Base for list pages working on one value of type T: subclasses supply the items and the value,
 * and an original value is kept alongside it.
 */
namespace M330;
internal abstract class ValuePage<T> : PageBase<IListPage>, IValidatable {
    private readonly bool _isReadOnly;
    private PageLoader _loader;

    protected abstract MenuListItem[] GetItems();

    protected abstract T Value {
        get;
        set;
    }

    private T OriginalValue {
        get;
        set;
    }

    public virtual void Validate() {
    }
}
