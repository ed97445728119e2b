/*
 * Keeps a count for one menu page, readable by anyone but changed only inside the class through
 * Replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;

sealed class FieldCounter : LabelHost
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(FieldCounter));
    /// <summary>
    /// The page the count belongs to, held directly with no property wrapper.
    /// </summary>
    private MenuPage page;
    private int count;

    public int Count { get => count; private set => this.Replace(ref count, value); }
}
