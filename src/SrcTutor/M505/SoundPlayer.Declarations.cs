using System.Diagnostics.CodeAnalysis;
using CommonLib.Log;
using FunkCommon;
using Sound;

namespace M505;

/// <summary>
/// Zusammenfassung für FunktionenEmpfangListe.
/// </summary>
internal sealed partial class SoundPlayer
{
    #region Logging

    private static readonly ILog log = LogManager.GetOwnLogger();

    #endregion

    #region Singleton

    [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Überarbeitungsbedarf")]
    private static SoundPlayer instance = null;

    public static SoundPlayer Instance { get { return instance ?? (instance = new SoundPlayer()); } private set { instance = value; } }

    #endregion Singleton

    #region Felder und Properties

    /// <summary>
    /// Die Chips-Instanz
    /// </summary>
    private FunkContext context;

    /// <summary>
    /// Der Timer der das Blinken der Lampe steuert
    /// </summary>
    private readonly System.Windows.Forms.Timer blinkTimer;

    /// <summary>
    /// Hier liegt die Adresse des Sounds für den Empfang von Anrufen
    /// </summary>
    private readonly string soundPath;

    /// <summary>
    /// Darf der Ton wiederholt werden bzw. ist der Empfang aktiv oder nicht....
    /// </summary>
    private bool repeatAllowed;

    /// <summary>
    /// Zeigt ob der Ton vom Empfang gerade abgespielt wird 
    /// <para>Benutzt vom Alarmgeber und von empfangsMutig()</para>
    /// </summary>
    private static bool isPlaying = false;

    /// <summary>
    /// Sammlung aller Sound-Types im Empfangsbetrieb
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<StatusCode, SoundDatei> sounds;

    /// <summary>
    /// Bestimmt ob angrufen wird
    /// </summary>
    public bool PlaybackEnabled { private get; set; }

    /// <summary>
    /// Prüft ob der Sound aktiv ist
    /// </summary>
    public static bool Muted { get { return isPlaying; } private set { isPlaying = value; } }
    #endregion Felder und Properties
}
