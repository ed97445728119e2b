using CommonLib.Log;

namespace Sound.Audio
{
  public class SimplePlayer
  {
    private static readonly ILog _log;
    private static bool _trace;
    private static readonly Alvas.Audio.Player _player;
    public static bool IsAllowed { get; set; }
  }
}
