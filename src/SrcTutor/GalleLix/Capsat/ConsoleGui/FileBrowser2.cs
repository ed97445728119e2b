/*
 * Declares a file browser page built on FileBrowserBase that keeps a task controller and a private
 * FileContext record tying a browser, a file and a path together.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.Logic.VirtualFileSystem;

internal sealed class FileBrowser2 : FileBrowserBase
{
    #region fields

    private static readonly ILog _log;
    private readonly TaskController _context;
    #endregion fields

    #region properties

    public TaskController Context { get; }

    #endregion properties

    /// <summary>
    /// Plain holder with public fields and no constructor, so all three start null until assigned.
    /// </summary>
    private sealed class FileContext
    {
        public FileBrowser2 Browser;
        public IFileInfo File;
        public string Path;
    }
}
