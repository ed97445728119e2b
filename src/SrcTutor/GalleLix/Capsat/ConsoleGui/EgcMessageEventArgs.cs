/*
 * Event data carrying one BrasavioEgcMessage, which handlers can read but only the class itself
 * can set.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using System;

using FunkCommon.Brasavio;

#endregion


internal sealed class EgcMessageEventArgs : EventArgs
{
    #region Datenelemente

    BrasavioEgcMessage egcMessage;

    #endregion

    #region Eigenschaften

    public BrasavioEgcMessage EgcMessage {
        get { return egcMessage; }
        private set { egcMessage = value; }
    }

    #endregion
}
