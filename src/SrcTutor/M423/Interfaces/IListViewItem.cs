/*
 * List entry control adding an icon, short info text, a check state and selection; IsSelected has
 * no setter, so callers change selection through Select.
 */
using M423.Display;

namespace M423.Interfaces
{
    public interface IListViewItem : IControl
    {
        bool IsSelected { get; }
        string ShortInfo { get; set; }

        bool HasPfeil { get; set; }
        DItemIcon Icon { get; set; }

        void Select();

        bool IsChecked { get; set; }
        void SetChecked();
    }
}
