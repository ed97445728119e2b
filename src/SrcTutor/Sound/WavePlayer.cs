/*
 * Plays one WAV file at a time through a shared Alvas player and skips missing files without a
 * message. Read or playback exceptions reach the caller.
 */
using System.IO;
using Alvas.Audio;

namespace Sound
{
  public static class WavePlayer
  {
    private static bool _trace;
    private static readonly Player _player;
    public static bool IsSound { get; set; } = true;

    static WavePlayer()
    {
      _player = new Player();
    }

    /// <summary>Spielt die WAV-Datei einmal ab (ein laufender Sound wird abgebrochen)</summary>
    public static void Play(string fileName)
    {
      if (!IsSound || !File.Exists(fileName))
        return;
      lock (_player)
      {
        // Closing before opening stops any running sound so that the player can be opened with the
        // new file's format.
        _player.Close();
        using (var stream = File.OpenRead(fileName))
        {
          var reader = new WaveReader(stream);
          _player.Open(reader.ReadFormat());
          _player.Play(reader.ReadData());
        }
        if (_trace)
          System.Diagnostics.Trace.WriteLine("WavePlayer.Play " + fileName);
      }
    }

    public static void Stop()
    {
      lock (_player)
        _player.Stop();
    }
  }
}
