/*
 * Holds the state of a dialog with a message composer and a marker, each swapped through Replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;

sealed class LabelMarkerPanel : Dialog
{
    private MessageComposer composer;
    private Marker marker;

    private MessageComposer Composer { get => composer; set => this.Replace(ref composer, value); }
    private Marker Marker { get => marker; set => this.Replace(ref marker, value); }
}
