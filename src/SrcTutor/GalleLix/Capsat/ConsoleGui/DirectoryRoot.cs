/*
 * Models a named directory root. Two static instances are exposed read-only as LocalRoot and
 * RemoteRoot, a static current field of the same type sits beside them, and each root's IDirInfo
 * can be set only inside the class.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives


using GalleLix.Capsat.Logic.VirtualFileSystem;

#endregion


internal sealed class DirectoryRoot
{
    #region Datenelemente

    static readonly DirectoryRoot localRoot;
    static readonly DirectoryRoot remoteRoot;
    static DirectoryRoot current;
    readonly string name;
    IDirInfo directory;

    #endregion

    #region Eigenschaften

    public static DirectoryRoot LocalRoot {
        get { return localRoot; }
    }

    public static DirectoryRoot RemoteRoot {
        get { return remoteRoot; }
    }

    public IDirInfo Directory {
        get { return directory; }
        private set { directory = value; }
    }

    #endregion
}
