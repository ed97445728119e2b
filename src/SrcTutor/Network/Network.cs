// Der Netzwerkbetrieb (AppMode.Network) hat im Programm keinen Code: hier steht nur, was FormMain deklariert.
namespace Network
{
    /// <summary>Die Einstellungen des Servers im Netzwerkbetrieb.</summary>
    public interface IServerConfiguration
    {
    }

    /// <summary>Die Einstellungen eines Clients im Netzwerkbetrieb.</summary>
    public interface IClientConfiguration
    {
    }

    /// <summary>Die Kommunikation im Netzwerkbetrieb.</summary>
    public class KommManager
    {
    }
}

namespace Src_Tutor
{
    /// <summary>Die Verbindung des Hauptfensters zum Netzwerk.</summary>
    public class NetworkLink
    {
    }
}
