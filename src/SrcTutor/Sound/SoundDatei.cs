/*
 * Wraps one sound file as an MCI device opened under its own alias, and plays, stops, loops or
 * sets its volume through text commands sent to winmm. A static reference to the last started
 * instance lets a new Play stop an earlier one-shot sound, while looping sounds keep running. Each
 * instance has its own lock. Once Dispose has closed the alias, every later command is skipped.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using CommonLib.Log;
using static Sound.WavePlayerAlt;
using Winmm;

namespace Sound
{
  public class SoundDatei : IDisposable
  {
    private static readonly ILog _log;
    private static bool _trace;
    private readonly string _filename;
    private int _id;
    private bool _status;
    private Control _parent;
    private bool _repeat;
    private readonly string _name;
    private readonly object _thisLock;
    private bool _disposed;
    private static SoundDatei _player;
    [DllImport("winmm.dll")]
    public static extern int waveOutGetNumDevs();
    [DllImport("winmm.dll")]
    public static extern int mciSendString(string lpszCommand, StringBuilder lpszReturnString, int cchReturn, IntPtr hwndCallback);
    [DllImport("winmm.dll")]
    public static extern int mciGetErrorString(int fdwError, StringBuilder lpszErrorText, int cchErrorText);
    [DllImport("kernel32.dll")]
    public static extern int GetShortPathName(string longPath, StringBuilder shortPath, int cchBuffer);
    public static bool IsSound { get; set; }
    /// <summary>
    /// MCI reports volume on a 0..1000 scale, and it is divided here into percent, e.g. "500" gives
    /// 50. An unloaded file or a reply that cannot be parsed gives 0.
    /// </summary>
    public int Volume { get { lock (_thisLock) return _status && int.TryParse(Mci("status " + Alias + " volume"), out int v) ? v / 10 : 0; } }
    /// <summary>
    /// Spaces are replaced because the alias must be one word of the MCI command. The hash code
    /// keeps apart instances of the same file, e.g. "Gong lang.mp3" gives sndGong_lang_ followed by
    /// the hash.
    /// </summary>
    protected string Alias { get { return "snd" + _name.Replace(' ', '_') + "_" + GetHashCode(); } }
    public bool IsLoop { get { return _repeat; } set { _repeat = value; } }
    public M330.Soundkarte SoundKanal { get; set; }
    private Control Parent { get { return _parent; } set { _parent = value; } }

    static SoundDatei()
    {
      _log = LogManager.GetLogger(typeof(SoundDatei));
      // Sound counts as available only when at least one wave output device exists.
      IsSound = WinmmDll.waveOutGetNumDevs() > 0;
    }

    /// <summary>Öffnet die Sounddatei (MCI); <paramref name="repeat"/>: in Schleife abspielen</summary>
    public SoundDatei(Control parent, string filename, bool repeat)
    {
      _thisLock = new object();
      Parent = parent;
      _filename = filename;
      _repeat = repeat;
      _name = Path.GetFileNameWithoutExtension(filename);
      var ret = new StringBuilder(128);
      int err = WinmmDll.mciSendString("open \"" + _filename + "\" type mpegvideo alias " + Alias, ret, ret.Capacity, IntPtr.Zero);
      // A failed open leaves _status false, which turns Play, Stop, SetVolume and Volume into
      // no-ops.
      _status = err == 0;
      if (_status)
        int.TryParse(ret.ToString(), out _id);
      else
        _log.Warn("Sounddatei " + _filename + " nicht geladen: " + ErrorText(err));
    }

    /// <summary>Spielt die Datei von Anfang an ab (bei IsLoop in Schleife)</summary>
    public void Play()
    {
      if (!IsSound || !_status || _disposed)
        return;
      SoundDatei last = _player;
      // A one-shot sound of another instance is stopped before this one starts. Its Stop takes
      // that instance's lock, not this one.
      if (last != null && last != this && !last.IsLoop)
        last.Stop();
      lock (_thisLock)
      {
        _player = this;
        Mci("play " + Alias + " from 0" + (IsLoop ? " repeat" : ""));
      }
    }

    public void Stop()
    {
      lock (_thisLock)
      {
        if (!_status || _disposed)
          return;
        Mci("stop " + Alias);
        if (_player == this)
          _player = null;
      }
    }

    /// <summary>Lautstärke in Prozent (0..100)</summary>
    public void SetVolume(int volumeInProzent)
    {
      lock (_thisLock)
      {
        if (_status && !_disposed)
          Mci("setaudio " + Alias + " volume to " + Math.Max(0, Math.Min(100, volumeInProzent)) * 10);
      }
    }

    private string Mci(string command)
    {
      var ret = new StringBuilder(128);
      int err = WinmmDll.mciSendString(command, ret, ret.Capacity, IntPtr.Zero);
      if (_trace)
        _log.Debug(command + " -> " + err);
      // Errors are only logged, and the caller still gets whatever text the buffer holds.
      if (err != 0)
        _log.Warn(command + ": " + ErrorText(err));
      return ret.ToString();
    }

    private static string ErrorText(int err)
    {
      var text = new StringBuilder(256);
      WinmmDll.mciGetErrorString(err, text, text.Capacity);
      return text.ToString();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      lock (_thisLock)
      {
        if (_disposed)
          return;
        if (_status)
        {
          Mci("stop " + Alias);
          Mci("close " + Alias);
        }
        // Clearing the shared reference means a later Play on another instance no longer points at
        // this disposed one.
        if (_player == this)
          _player = null;
        _disposed = true;
      }
    }
  }
}
