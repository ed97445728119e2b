/*
 * Value type with two CellGrid fields, a public TaskController field and read-only Minimum and
 * Maximum values.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal struct PixelRange
{
    #region Datenelemente

    CellGrid first;
    CellGrid second;
    public TaskController anchor;

    #endregion

    #region Eigenschaften

    public int Minimum { get; }

    public int Maximum { get; }

    #endregion
}
