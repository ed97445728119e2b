/*
 * Plays WAV files by name through the Win32 PlaySound call, asynchronously and optionally in a
 * loop, and stops them with a call that passes a null name.
 */
using System.Runtime.InteropServices;
using System.Text;
using Winmm;

namespace Sound
{
  public static class WavePlayerAlt
  {
    public const int FLAG_SND_SYNC = 0x0000;
    public const int FLAG_SND_ASYNC = 0x0001;
    public const int FLAG_SND_NODEFAULT = 0x0002;
    public const int FLAG_SND_FILENAME = 0x00020000;
    public const int FLAG_SND_LOOP = 0x0008;
    public const int FLAG_SND_NOWAIT = 0x00002000;
    private static bool _trace;
    [DllImport("winmm.dll")]
    public static extern int PlaySound(string name, int mod, int flags);
    [DllImport("kernel32.dll")]
    public static extern int GetShortPathName(string longPath, StringBuilder shortPath, int cchBuffer);
    public static bool IsSound { get; set; } = true;

    /// <summary>Spielt die WAV-Datei asynchron (bei loop in Schleife); false, wenn sie nicht gespielt werden kann</summary>
    public static bool Play(string fileName, bool loop)
    {
      if (!IsSound)
        return false;
      // NODEFAULT keeps Windows from playing its default sound when the file cannot be found, so a
      // missing file yields 0 and Play returns false. ASYNC returns at once, which LOOP requires.
      int ok = WinmmDll.PlaySound(fileName, 0, FLAG_SND_FILENAME | FLAG_SND_ASYNC | FLAG_SND_NODEFAULT | (loop ? FLAG_SND_LOOP : 0));
      if (_trace)
        System.Diagnostics.Trace.WriteLine("WavePlayerAlt.Play " + fileName + " -> " + ok);
      return ok != 0;
    }

    public static void Stop()
    {
      WinmmDll.PlaySound(null, 0, 0);
    }
  }
}
