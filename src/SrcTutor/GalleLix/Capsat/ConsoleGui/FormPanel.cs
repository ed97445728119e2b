/*
 * Holds a panel's state: a task controller, four menu pages, two labels and one clickable element,
 * each behind a private auto-property, so no code outside the class can reach them.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class FormPanel : LabelHost
{
    #region fields

    /// <summary>
    /// Readonly, so the controller is fixed once construction has finished.
    /// </summary>
    private readonly TaskController _context;
    private MenuPage _firstMenu;
    private MenuPage _secondMenu;
    private MenuPage _thirdMenu;
    private MenuPage _fourthMenu;
    private LabelElement _firstLabel;
    private LabelElement _secondLabel;
    private ClickableElement _actionElement;
    #endregion fields

    #region properties

    private MenuPage FirstMenu { get; set; }

    private MenuPage SecondMenu { get; set; }

    private MenuPage ThirdMenu { get; set; }

    private MenuPage FourthMenu { get; set; }

    private LabelElement FirstLabel { get; set; }

    private LabelElement SecondLabel { get; set; }

    private ClickableElement ActionElement { get; set; }

    #endregion properties
}
