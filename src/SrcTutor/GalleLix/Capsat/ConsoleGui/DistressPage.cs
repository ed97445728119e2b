/*
 * Holds the state of a distress page: five menu pages, labels for nature, position and time, and
 * an item group over distress nature values.
 */
namespace GalleLix.Capsat.ConsoleGui;
using FunkCommon.Renbelix;

internal sealed class DistressPage : LabelHost
{
    private readonly TaskController tasks;
    private MenuPage mainMenu;
    private MenuPage natureMenu;
    private MenuPage positionMenu;
    private MenuPage timeMenu;
    private MenuPage sendMenu;
    private LabelElement natureLabel;
    private LabelElement positionLabel;
    private LabelElement timeLabel;
    private ItemGroup<eDistressNature> natures;
    private ClickableElement clickable;
}
