/*
 * A dialog over a directory tree, holding the current directory, a scroll offset and selection
 * index, a hidden-files flag, a busy flag and a three-state private enum with values Idle, Loading
 * and Loaded.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.VirtualFileSystem;

internal sealed class FileBrowser : Dialog
{
    private readonly DirectoryRoot root;
    private readonly TaskController tasks;
    private bool loaded;
    private IDirInfo directory;
    /// <summary>
    /// A fixed count of eight, kept beside the offset and selection integers.
    /// </summary>
    private const int VisibleRows = 8;
    private int offset;
    private int selection;
    private bool showHidden;
    private bool busy;
    private PageElement toolbar;
    private TitledContainer listView;
    private Marker marker;

    /// <summary>
    /// Outside code can read the directory; only FileBrowser itself can replace it.
    /// </summary>
    public IDirInfo Directory
    {
        get => this.directory;
        private set => this.directory = value;
    }

    protected PageElement Toolbar
    {
        get => this.toolbar;
        set => this.toolbar = value;
    }

    protected TitledContainer ListView
    {
        get => this.listView;
        set => this.listView = value;
    }

    private enum BrowseState
    {
        Idle = 0,
        Loading = 1,
        Loaded = 2,
    }
}
