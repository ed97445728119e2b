/*
 * Describes one transceiver state by a TransceiverStateType, a text and an NcsItem. All three
 * setters are private, so outside code can only read an instance once it exists.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using GalleLix.Capsat.Logic;
using GalleLix.Capsat.Logic.Transceiver;

#endregion


internal sealed class TransceiverState
{
    #region Datenelemente

    TransceiverStateType stateType;
    string stateText;
    NcsItem stateItem;

    #endregion

    #region Eigenschaften

    public TransceiverStateType StateType {
        get { return stateType; }
        private set { stateType = value; }
    }

    public string StateText {
        get { return stateText; }
        private set { stateText = value; }
    }

    public NcsItem StateItem {
        get { return stateItem; }
        private set { stateItem = value; }
    }

    #endregion
}
