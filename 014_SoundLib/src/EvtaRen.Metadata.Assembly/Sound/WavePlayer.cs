using Alvas.Audio;

namespace Sound
{
  public static class WavePlayer
  {
    private static bool _trace;
    private static readonly Player _player;
    public static bool IsSound { get; set; }
  }
}
