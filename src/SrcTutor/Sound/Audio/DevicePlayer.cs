/*
 * Plays device sounds by state. A subclass uses Add to map each state key to a sound from the
 * device's sound files, and callers then start and stop those sounds through Play, Stop and
 * StopAll. Each mapping holds its own opened SoundDatei, owned by the parent control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib.Log;

namespace Sound.Audio
{
  public abstract class DevicePlayer<T1, T2>
    where T1 : struct, IConvertible
    where T2 : struct, IConvertible
  {
    /// <summary>
    /// Static fields exist once per closed generic type, so each T1/T2 pairing has its own logger
    /// and capability flag.
    /// </summary>
    private static readonly ILog _log;
    protected static readonly bool isPossible;
    private readonly Control _parent;
    private readonly SoundFiles<T1> _soundSet;
    private readonly Dictionary<T2, SoundDatei> _soundDict;
    private bool _contextEnabled;
    public bool Enabled { get; set; } = true;

    static DevicePlayer()
    {
      _log = LogManager.GetLogger(typeof(DevicePlayer<T1, T2>));
      // This is read only once, so a later change to SoundDatei.IsSound does not reach the check
      // in Play.
      isPossible = SoundDatei.IsSound;
    }

    /// <param name="parent">Besitzer der Sounds</param>
    /// <param name="soundSet">Sounddateien des Geräts</param>
    protected DevicePlayer(Control parent, SoundFiles<T1> soundSet)
    {
      _parent = parent;
      _soundSet = soundSet;
      _soundDict = new Dictionary<T2, SoundDatei>();
    }

    /// <summary>Ordnet dem Zustand <paramref name="key"/> die Sounddatei <paramref name="sound"/> zu</summary>
    protected void Add(T2 key, T1 sound, bool repeat)
    {
      if (!_soundSet.TryGetValue(sound, out string file))
      {
        _log.Warn("Keine Sounddatei für " + sound);
        return;
      }
      // Adding a key again disposes the previous sound, which closes its MCI alias before the new
      // one replaces it.
      if (_soundDict.TryGetValue(key, out SoundDatei old))
        old.Dispose();
      _soundDict[key] = new SoundDatei(_parent, file, repeat);
    }

    public void Play(T2 key)
    {
      if (!Enabled || !isPossible)
        return;
      if (_soundDict.TryGetValue(key, out SoundDatei sound))
        sound.Play();
      else
        _log.Warn("Unbekannter Sound " + key);
    }

    public void Stop(T2 key)
    {
      if (_soundDict.TryGetValue(key, out SoundDatei sound))
        sound.Stop();
    }

    public void StopAll()
    {
      foreach (SoundDatei sound in _soundDict.Values)
        sound.Stop();
    }
  }
}
