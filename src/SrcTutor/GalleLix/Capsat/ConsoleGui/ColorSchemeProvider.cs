/*
 * Holds one color schema per screen area (address book, main view, editor, working, directory and
 * system) as get-only properties, alongside a controller reference and a private paint type.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic;

internal sealed class ColorSchemeProvider {
  private readonly TaskController controller;

  private PaintType CurrentPaintType { get; }

  public ColorSchema AddressbookSchema { get; }

  public ColorSchema CapsatSchema { get; }

  public ColorSchemaCapsatEditor CapsatEditorSchema { get; }

  public ColorSchema WorkingSchema { get; }

  public ColorSchema DirectorySchema { get; }

  public ColorSchema SystemSchema { get; }
}
