using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using CommonLib.Log;
using static Sound.WavePlayerAlt;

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
    public int Volume { get; }
    protected string Alias { get; }
    public bool IsLoop { get; set; }
    private Control Parent { get; set; }
  }
}
