/*
 * Dialog with a busy flag, one pending item and a page, plus a ModeOption enum of four values.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class ModeSelector : Dialog
{
    #region fields

    private readonly TaskController _context;
    private bool _isBusy;
    private PendingItem _pendingItem;
    private PageElement _page;
    #endregion fields

    #region properties

    private PageElement Page { get; set; }

    #endregion properties

    /// <summary>
    /// Values are explicit and consecutive, so casting the ints 0 to 3 gives OptionOne through
    /// OptionFour.
    /// </summary>
    public enum ModeOption
    {
        OptionOne = 0,
        OptionTwo = 1,
        OptionThree = 2,
        OptionFour = 3,
    }
}
