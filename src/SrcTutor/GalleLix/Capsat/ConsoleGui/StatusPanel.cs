/*
 * Paint control for the top status strip, with a highlight flag.
 */
namespace GalleLix.Capsat.ConsoleGui;
using MisaTor.PaintControls;

internal sealed class StatusPanel : PaintUserControl {
  private TaskController Controller { get; set; }

  public bool IsHighlighted { get; set; }
}
