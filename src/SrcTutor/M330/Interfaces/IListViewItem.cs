/*
 * List entry control adding selection, checked state, short info text, an icon and a read-only
 * index.
 */
namespace M330.Interfaces
{
    public interface IListViewItem : IControl
    {
        bool IsSelected { get; }
        string ShortInfo { get; set; }
        bool HasPfeil { get; set; }
        Display.DItemIcon Icon { get; set; }
        int Index { get; }
     
        void Select();
        bool IsChecked { get; set; }
        void SetChecked();
    }
}
