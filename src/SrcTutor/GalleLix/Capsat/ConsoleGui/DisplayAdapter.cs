/*
 * A Dialog that also implements IItemHost and carries another Dialog in Displayed, which any
 * caller may replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal class DisplayAdapter : Dialog, IItemHost
{
    #region Datenelemente

    Dialog displayed;

    #endregion

    #region Eigenschaften

    public Dialog Displayed {
        get { return displayed; }
        set { displayed = value; }
    }

    #endregion
}
