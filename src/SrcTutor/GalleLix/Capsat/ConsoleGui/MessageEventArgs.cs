/*
 * Wraps one BrasavioMessageContainer for message events. Unlike EgcMessageEventArgs, it does not
 * derive from EventArgs, and any caller can set its Container.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using FunkCommon.Brasavio;

#endregion


internal sealed class MessageEventArgs
{
    #region Datenelemente

    BrasavioMessageContainer container;

    #endregion

    #region Eigenschaften

    public BrasavioMessageContainer Container {
        get { return container; }
        set { container = value; }
    }

    #endregion
}
