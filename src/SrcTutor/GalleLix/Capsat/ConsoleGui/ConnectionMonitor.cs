/*
 * Holds a connection flag next to two lock objects; outside code can read the flag through
 * IsConnected, but only ConnectionMonitor can change it.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using CommonLib.Log;

#endregion


internal sealed class ConnectionMonitor
{
    #region Datenelemente

    static readonly ILog log;
    readonly object syncRoot;
    readonly object stateLock;
    bool isConnected;

    #endregion

    #region Eigenschaften

    public bool IsConnected {
        get { return isConnected; }
        private set { isConnected = value; }
    }

    #endregion
}
