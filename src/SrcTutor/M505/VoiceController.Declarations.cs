using Aufgaben;
using FunkCommon.Renbelix;
using FunkCommon;
using CommonLib.Extensions;
using System.Diagnostics.CodeAnalysis;
using einstellungen = M505.einstellungen;

namespace M505;

/// <summary>
/// Zusammenfassung für DreSiebenFunkFunktionalitaet.
/// </summary>
internal sealed partial class VoiceController
{
    #region Konstruktor und Deklaration der Stufen

    private readonly FunkCommon.FunkShared.IEmpfangsController receiveController = null;

    private readonly FunkContext context;

    /// <summary>
    /// Dient als Stromquelle
    /// <para>Wird gebraucht, damit alte Eingaben nicht verloren gehen auch wenn Funk aus- und eingeschaltet wird</para>
    /// </summary>
    private bool powerSupplied = false;

    /// <summary>
    /// Gibt an ob ein Suchlauf gestartet ist
    /// </summary>
    private bool scanStarted = false;

    private FunkCommon.Sprechfunk.ISprechfunkEingabe voiceInput;

    private einstellungen.eSuchlauf searchMode = einstellungen.eSuchlauf.kein;

    private readonly System.Timers.Timer scanTimer = null;
    private readonly System.Timers.Timer sendTimer = null;

    private const int tickInterval = 125;
    private const int longDelay = 3000;
    private const int shortDelay = 2000;
    private const int timeout = 5000;

    private bool dualWatch = false;
    private bool triWatch = false;

    private enum ReceiveState
    {
        Idle = 0,
        Listening = 1,
        Squelched = 2,
        Finished = 3,
    };

    private ReceiveState receiveState = ReceiveState.Idle;

    private const int stepDelay = 100;

    private const int halfSecond = 500;

    private enum SendPhase
    {
        Idle = 0,
        Preparing = 1,
        Transmitting = 2,
        Waiting = 3,
        Completed = 4,
    };

    private SendPhase sendPhase = SendPhase.Completed;

    private int receiveCounter = 0;

    private int sendCounter = 0;

    #endregion

    #region Eigenschaften

    private einstellungen.EinstellungenSetup Setup => this.context.Setup;

    internal bool IsRunning { get; private set; } = false;

    internal bool IsIdle => this.IsRunning && !this.dualWatch && !this.triWatch;

    internal bool HasSignal { get { return this.IsRunning && (this.dualWatch || this.triWatch); } }

    /// <summary>
    /// Wenn true dann nach Ruf Blinker einschalten, Doppelrufsuchlauf an
    /// </summary>
    internal bool Scanning { get; set; } = false;
    /// <summary>
    /// Gibt an, ob als Modus ein Doppelrufsuchlauf eingestellt ist
    /// </summary>
    internal bool CanSend => this.Setup.Modus.Item1 == einstellungen.eSuchlauf.Dual16;

    /// <summary>
    /// Gibt an, ob als Modus ein Tripelrufsuchlauf eingestellt ist
    /// </summary>
    internal bool IsSquelchOpen => this.Setup.Modus.Item1 == einstellungen.eSuchlauf.Tri16;

    internal bool HasChannel { get; } = false;

    internal bool IsConnected { get; } = false;

    internal einstellungen.eSuchlauf SearchMode { get { return this.searchMode; } }

    internal FunkCommon.Sprechfunk.ISprechfunkEingabe VoiceInput { get { return this.voiceInput; } set { this.voiceInput = value; } }

    public FunkCommon.Sprechfunk.ISprechfunkAusgabe VoiceOutput { get; }

    internal SoundPlayer Sounds { get; } = null;

    internal bool IsAudioOn { get { return this.dualWatch || this.triWatch || this.Scanning; } }

    internal int ChannelNumber { get; } = 0;

    internal string ChannelName { get; set; }

    private int ScanStep { get; set; } = 0;

    #endregion Eigenschaften
}
