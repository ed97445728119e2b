/*
 * Plays one WAV file at a time through a single shared Alvas player. Every call opens the file
 * again, and failures are logged as warnings instead of thrown.
 */
using CommonLib.Log;

namespace Sound.Audio
{
  public class SimplePlayer
  {
    private static readonly ILog _log;
    private static bool _trace;
    private static readonly Alvas.Audio.Player _player;
    public static bool IsAllowed { get; set; } = true;

    static SimplePlayer()
    {
      _log = LogManager.GetLogger(typeof(SimplePlayer));
      _player = new Alvas.Audio.Player();
    }

    /// <summary>Spielt die WAV-Datei einmal ab, wenn Sound erlaubt ist</summary>
    public static void Play(string fileName)
    {
      if (!IsAllowed)
        return;
      try
      {
        lock (_player)
        {
          // Closing first cuts off any sound still playing, so the newest call wins. The lock
          // keeps concurrent calls from interleaving Close, Open and Play.
          _player.Close();
          using (var stream = System.IO.File.OpenRead(fileName))
          {
            var reader = new Alvas.Audio.WaveReader(stream);
            _player.Open(reader.ReadFormat());
            _player.Play(reader.ReadData());
          }
        }
        if (_trace)
          _log.Debug("Play " + fileName);
      }
      catch (System.Exception ex)
      {
        _log.Warn("Sound " + fileName + " nicht abspielbar", ex);
      }
    }

    public static void Stop()
    {
      lock (_player)
        _player.Stop();
    }
  }
}
