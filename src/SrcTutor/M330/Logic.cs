/*
 * Loads and plays sound effects through Soundkarte and SoundKanal. Two static tables name the
 * files under Function.SoundDir: SoundType entries become .wav files in LoadSounds, and three
 * KeyOption entries name .ogg files for LoadStatusSounds. Both loaders pass over missing files.
 * PlayStatusSound plays from the per-instance _sndStatus dictionary, keyed by KeyOption.
 * SharedState holds one IsActive flag behind a public static field.
 */
using CommonLib.Log;
using FunkCommon;
using M330.Logic;
using Sound;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace M330;

internal sealed partial class SoundManager : ISoundController
{
    private static readonly ILog Log = Function.NewLog();
    public static SoundManager Instance { get; private set; }
    public static bool IsMuted2 { get; private set; }

    private readonly string _dataLogRootDir;
    private bool _isStatusDataLogDir;
    private readonly IMainContext _dataLogDirStatus;
    private readonly Dictionary<KeyOption, SoundDatei> _sndStatus;
    private readonly Control _mainControl;

    public bool IsEnabled { get; set; }

    private static bool _frmPowerOnExists;
    
    /// <summary>
    /// Calls DataLogger only when a root directory is set and the status flag is on; a null or
    /// empty root skips the call even when the flag is true.
    /// </summary>
    private void CreateLogger()
    {
        if (!String.IsNullOrEmpty(_dataLogRootDir) && _isStatusDataLogDir)
        {
            DataLogger(_dataLogRootDir, _dataLogDirStatus.ToLog(), "StatusData", ".dlog");
        }
    }

    /// <summary>
    /// Values are base names without extension, and several sound types share one file: five map to
    /// "key" and four to "beep".
    /// </summary>
    private static readonly Dictionary<SoundType, string> SoundFileTypes = new Dictionary<SoundType, string>
        {
            {SoundType.PttDown, "key"},
            {SoundType.PttUp, "beep"},
            {SoundType.PttReleased, "key"},
            {SoundType.FrqUpDown, "keypad"},
            {SoundType.NormalKey, "key"},
            {SoundType.EscapeKey, "key"},
            {SoundType.VerbindungssignalUebertragen, "knack2"},
            {SoundType.VerbindungssignalEmpfangen, "incoming_call_short_c"},
            {SoundType.OperatingMessage, "double_beep"},
            {SoundType.Connecting, "key"},
            {SoundType.Connected, "beep"},
            {SoundType.Ring, "telefonklingeln_short"},
            {SoundType.ErrorTone, "knack"},
            {SoundType.SoftKeyLoud, "softkey_loud"},
            {SoundType.SoftKeySoft, "softkey_soft"},
            {SoundType.Antwortruf, "beep"},
            {SoundType.ShortEvent, "beep"},
            {SoundType.NumberInput, "numberinput"}
        };

    /// <summary>
    /// Load is called once per table entry, so a shared name such as key.wav is passed once for
    /// each sound type that uses it.
    /// </summary>
    private static void LoadSounds()
    {
        foreach (var st in SoundFileTypes)
        {
            var fileName = st.Value;

            var sndFile = fileName + ".wav";
            var absSndFile = System.IO.Path.Combine(Function.SoundDir, sndFile);

            // A missing file is skipped without a log entry.
            if (System.IO.File.Exists(absSndFile))
            {
                Soundkarte.Load(Function.SoundDir, sndFile, false);
            }
        }
    }

    private void PlayStatusSound(KeyOption sound)
    {
        // Nothing plays while _sndStatus is null or Pruefen_1.Sperre is set.
        if (_sndStatus == null ||
            Pruefen_1.Sperre) return;

        if (_sndStatus.ContainsKey(sound) && _sndStatus[sound] != null)
        {
            // An entry with a null SoundKanal is skipped silently; only a missing key or a null
            // entry reaches the warning.
            _sndStatus[sound].SoundKanal?.Play(_sndStatus[sound]);
        }
        else
        {
            Log.Warn("Unbekannter Sound beim Statusorder:" + sound);
        }
    }

    /// <summary>
    /// Unlike SoundFileTypes, these values already carry the .ogg extension and are used as file
    /// names as they stand.
    /// </summary>
    private static readonly Dictionary<KeyOption, string> SoundStatusFiles = new Dictionary<KeyOption, string>()
        {
            { KeyOption.Option1, "G1.ogg" },
            { KeyOption.Option2, "G2.ogg" },
            { KeyOption.Option3, "G3.ogg" }
        };

    private static void LoadStatusSounds()
    {
        // cache some commonly used sounds
        foreach (var st in SoundStatusFiles)
        {
            var sndFile = st.Value;
            var absSndFile = System.IO.Path.Combine(Function.SoundDir, sndFile);

            if (!System.IO.File.Exists(absSndFile)) continue;

            Soundkarte.Load(Function.SoundDir, sndFile, false);
        }
    }
}

internal sealed class SharedState
{
    private bool _isActive;
    public static SharedState instance;

    public bool IsActive
    {
        get => _isActive;
        set => _isActive = value;
    }
}
