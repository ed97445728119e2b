/*
 * Dialog state for scanning: a scanning flag, a pending item, a task controller and a page.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class ScanPanel : Dialog
{
    #region constants

    /// <summary>
    /// A public const, so its value is copied into each assembly that uses it when that assembly is
    /// compiled.
    /// </summary>
    public const string ScanAllCommand = "ScanAll";

    #endregion constants

    #region fields

    private bool _isScanning;
    private PendingItem _pendingItem;
    private readonly TaskController _context;
    private PageElement _page;
    #endregion fields

    #region properties

    private PageElement Page { get; set; }

    #endregion properties
}
