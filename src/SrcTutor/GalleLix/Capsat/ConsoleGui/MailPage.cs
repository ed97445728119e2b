/*
 * Holds the state of a mail page: mail data and four menu pages.
 */
namespace GalleLix.Capsat.ConsoleGui;
using FunkCommon.Brasavio;

internal sealed class MailPage : LabelHost
{
    private readonly MailData mailData;
    private MenuPage mainMenu;
    private MenuPage readMenu;
    private MenuPage deleteMenu;
    private ClickableElement clickable;
}
