/*
 * Holds a source and a target directory, plus a directory root context that only the class itself
 * can set.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.VirtualFileSystem;

internal sealed class DirectoryPair
{
    public DirectoryRoot Context { get; private set; }

    public IDirInfo SourceDirectory { get; set; }

    public IDirInfo TargetDirectory { get; set; }
}
