/*
 * A dialog holding a file, a titled container, a MessageComposer and a marker.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.VirtualFileSystem;

internal sealed class FileViewer : Dialog
{
    private IFileInfo file;
    private TitledContainer container;
    private MessageComposer composer;
    private Marker marker;
}
