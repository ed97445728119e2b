/*
 * Base for list-backed option pages: subclasses supply the options, the base keeps a selection
 * index and an editable flag, and Validate does nothing by default.
 */
namespace M330;
internal abstract class OptionsPageBase : PageBase<IListPage>, IValidatable {
    private int _selectedIndex;

    protected abstract MenuListItem[] GetOptions();

    protected bool IsEditable {
        get;
        set;
    }

    public enum OptionMode {
        Disabled,
        Enabled
    }

    public virtual void Validate() {
    }
}
