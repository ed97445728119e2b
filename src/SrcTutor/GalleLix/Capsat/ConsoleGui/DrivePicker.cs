/*
 * A dialog holding a list box of drive entries and the titled container around it, both reachable
 * by subclasses through protected properties.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.VirtualFileSystem;

internal sealed class DrivePicker : Dialog
{
    private ListBoxElement<IDriveInfo> drives;
    private TitledContainer listView;

    protected ListBoxElement<IDriveInfo> Drives
    {
        get => this.drives;
        set => this.drives = value;
    }

    protected TitledContainer ListView
    {
        get => this.listView;
        set => this.listView = value;
    }
}
