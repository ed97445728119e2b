/*
 * Icons a list item can show through IListViewItem.Icon; None is the zero default.
 */
namespace M423.Display
{
    public enum DItemIcon
    {
        None,
        IconCheck,
        IconMailNew,
        IconMailOld,
        BigIconShip,
        BigIconShip2,
        BigIconRadio,
        BigIconTools,
        BigIconInfo,
        VelneTixLogo
    }
}
