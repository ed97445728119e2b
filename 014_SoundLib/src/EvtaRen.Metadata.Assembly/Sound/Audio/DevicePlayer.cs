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
    private static readonly ILog _log;
    protected static readonly bool isPossible;
    private readonly Control _parent;
    private readonly SoundFiles<T1> _soundSet;
    private readonly Dictionary<T2, SoundDatei> _soundDict;
    private bool _contextEnabled;
    public bool Enabled { get; set; }
  }
}
