using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonLib.Log;
using M330.Logic;
using Sound;
namespace M330;

/// <summary>
/// Die Töne des M330: laden, abspielen, Lautstärke (zweiter Teil von SoundManager).
/// </summary>
internal sealed partial class SoundManager
{
    private static readonly Dictionary<SoundType, SoundDatei> Sounds = new Dictionary<SoundType, SoundDatei>();
    private bool _isMuted;
    private int _volume = 100;
    private KeyOption? _pressed;

    public SoundManager(IMainContext context, Control mainControl, string dataLogRootDir)
    {
        _dataLogDirStatus = context;
        _mainControl = mainControl;
        _dataLogRootDir = dataLogRootDir;
        _isStatusDataLogDir = !String.IsNullOrEmpty(dataLogRootDir) && Directory.Exists(dataLogRootDir);
        _sndStatus = new Dictionary<KeyOption, SoundDatei>();
        LoadSounds();
        LoadStatusSounds();
        foreach (var st in SoundFileTypes)
            Sounds[st.Key] = Soundkarte.Get(st.Value + ".wav");
        foreach (var st in SoundStatusFiles)
            _sndStatus[st.Key] = Soundkarte.Get(st.Value);
        IsEnabled = true;
        Instance = this;
        CreateLogger();
    }

    public bool IsMuted
    {
        get { return _isMuted; }
        set { _isMuted = value; IsMuted2 = value; }
    }

    public void PlaySound(SoundType soundType)
    {
        if (!IsEnabled || _isMuted) return;
        SoundDatei sound;
        if (Sounds.TryGetValue(soundType, out sound) && sound != null)
            sound.SoundKanal?.Play(sound);
    }

    public void SetVolume(int volume)
    {
        _volume = Math.Max(0, Math.Min(100, volume));
        foreach (var sound in Sounds.Values)
            sound?.SetVolume(_volume);
    }

    public void SetKeyState(KeyOption option, bool pressed)
    {
        if (pressed) Press(option);
        else Release();
    }

    public void Press(KeyOption option)
    {
        _pressed = option;
        if (!_isMuted) PlayStatusSound(option);
    }

    public void Release()
    {
        _pressed = null;
    }

    public void Stop()
    {
        foreach (var sound in Sounds.Values)
            sound?.Stop();
        foreach (var sound in _sndStatus.Values)
            sound?.Stop();
    }

    private static void DataLogger(string rootDir, string text, string name, string extension)
    {
        File.AppendAllText(Path.Combine(rootDir, name + extension), text + Environment.NewLine);
    }
}

/// <summary>Ablage des M330 (Log, Tonverzeichnis).</summary>
internal static class Function
{
    public static ILog NewLog()
    {
        return LogManager.GetLogger(typeof(SoundManager));
    }

    /// <summary>Verzeichnis der Tondateien des M330.</summary>
    public static string SoundDir
    {
        get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sounds", "M330"); }
    }

    /// <summary>Zustand des Geräts für das Status-Log.</summary>
    public static string ToLog(this IMainContext context)
    {
        return String.Format("{0:O};{1};{2}", DateTime.Now, context.AppSettings?.Kanalgruppe, context.Navigator?.ChannelIndex);
    }
}

/// <summary>Sperre der Töne während einer Prüfung.</summary>
internal static class Pruefen_1
{
    public static bool Sperre { get; set; }
}
