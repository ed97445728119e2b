/*
 * Holds the state of a file browser view: the current directory and file of a virtual file system,
 * a filter string, and the list box, labels and button that show them. CurrentDir and CurrentFile
 * have private setters, so derived classes can read them but cannot change them directly. Filter
 * can be set by any code, and ItemOrigin and ButtonOrigin are get-only, so they can only be set
 * during construction.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System.Drawing;
using CommonLib.Log;
using GalleLix.Capsat.Logic.VirtualFileSystem;

internal class FileBrowserBase : EditorView
{
    #region fields

    private static readonly ILog _log;
    private TaskController _context;
    private IDirInfo _currentDir;
    /// <summary>
    /// The only protected field; it is readonly, so derived classes can read it but it can only be
    /// assigned during construction.
    /// </summary>
    protected readonly DirectoryRoot presenter;
    private IFileInfo _currentFile;
    private string _filter;
    private ListBoxElement<IFileSysInfo> _fileItems;
    private LabelElement _pathLabel;
    private LabelElement _infoLabel;
    private LabelElement _closeButton2;
    #endregion fields

    #region properties

    public IDirInfo CurrentDir { get; private set; }

    public IFileInfo CurrentFile { get; private set; }

    public string Filter { get; set; }

    protected Point ItemOrigin { get; }

    protected Point ButtonOrigin { get; }

    protected ListBoxElement<IFileSysInfo> FileItems { get; set; }

    private LabelElement PathLabel { get; set; }

    private LabelElement InfoLabel { get; set; }

    protected LabelElement closeButton2 { get; set; }

    #endregion properties
}
