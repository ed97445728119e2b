/*
 * Display adapter keeping a class-wide logger, a left-side dialog, a right side of its own type, a
 * page, a label and a current page. It also holds length limits for titles and rows. Its phase,
 * command and directory name are readonly, so they are fixed once construction ends.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;

internal sealed class EditorScreen : DisplayAdapter
{
	private static readonly CommonLib.Log.ILog logger = CommonLib.Log.LogFactory.Create(typeof(EditorScreen));

	private Dialog dlgLeftSide;

	private EditorScreen dlgRightSide;

	private PageElement page;

	private LabelElement label;

	private readonly Phase phase;

	private const int LEFT_TITLE_MAXLENGTH = 42;

	private const int RIGHT_TITLE_MAXLENGTH = 62;

	private const int RIGHT_MAXLENGTH = 80;

	private const int ROW_MAXLENGTH = 26;

	private readonly Command command;

	private readonly string dirname;

	private PageElement CurrentPage { get; set; }
}
