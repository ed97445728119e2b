#region Imports

using System;
using System.ComponentModel;
using System.Reflection;
using System.Timers;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.FunkShared;
using FunkCommon.Sprechfunk;
using M330.Logic;
namespace M330;

#endregion

/// <summary>
/// Diese Klasse stellt die Logik für den Empfang zur Verfügung.
/// </summary>
internal sealed partial class RadioState : INotifyPropertyChanged
{
    #region Felder

    private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

    private const int BASE_OFFSET = 75;

    /// <summary>  Gibt an wieviele Eingaben für interne Nummernblocks in ms drower bestätigt werden.  </summary>
    private const int INTERAL_INPUT_TIMEOUT_MS = 3000;

    /// <summary>  Gibt an wieviele Eingaben für 30 Sekunden Timer in ms drower bestätigt werden.  </summary>
    private const int SENDABLE_WITHIN_TIMEOUT_MS = 2000;

    /// <summary>  Gibt an wieviele Eingaben für 5 Sekunden Timer in ms drower bestätigt werden.  </summary>
    private const int SHOW_TIMEOUT_MS = 5000;


    /// <summary>   Gibt an wieviele Eingaben für ExecuteJump in ms drower bestätigt werden.  </summary>
    private const int STANDARD_JUMP_TIMEOUT_MS = 100;

    /// <summary>   Gibt an wieviele Eingaben für Kurzen-Hoch/Runter-Taste in ms drower bestätigt werden.  </summary>
    private const int STANDARD_UP_DOWN_JUMP_TIMEOUT_MS = 500;

    private readonly IMainContext _context;
    private readonly IEmpfangsController _empfang;
    private ISprechfunkEingabe _currentZiffernBlock;
    private bool _isBusy;
    private bool _isWaiting;
    private Suchlauf _suchlauf;
    private readonly Timer _inputTimer;
    private readonly Timer _showTimer;
    private bool _isScanning;
    private bool _isInputPending;
    private ScanState _scanState;
    private ChannelState _channelState;
    private int _squelsh;
    private bool _isJumpPending;
    private volatile bool _canStart;
    private volatile bool _canStop;
    private int _squelshToE;

    /// <summary>
    ///     Gibt zurück unter welcher Adresse RENBELIX Informationen zu
    ///     Listendaten gespeichert sind.
    /// </summary>
    private int TelegramDataStartAddress { get; }

    internal bool IsActive { get; private set; }

    /// <summary>
    /// Gibt an ob der Sprechfunk im Modus Kanal 16 ist.
    /// </summary>
    internal bool IsIdle { get { return ChannelNumber == 16; } }

    internal bool IsBusyState { get { return _isBusy; } }

    internal bool IsMuted { get; set; }

    /// <summary>
    /// Gibt an ob der Sprechfunk im Modus Kanal 70 ist.
    /// </summary>
    internal bool IsLocked { get { return ChannelNumber == 70; } }

    internal bool IsScanning
    {
        get { return _isScanning; }
        set { _isScanning = value; }
    }

    internal bool CanStart { get { return _canStart; } }

    internal bool CanStop { get { return _canStop; } }

    internal bool IsWaiting { get { return _isWaiting; } }

    /// <summary>
    /// Gibt falls vorhanden den Suchlauf Controller zurück.
    /// </summary>
    internal Suchlauf Scanner { get { return _suchlauf; } }

    /// <summary>
    /// Gibt den aktuellen Ziffernblock zurück oder setzt den aktuellen Ziffernblock.
    /// </summary>
    internal ISprechfunkEingabe VoiceInput
    {
        get { return _currentZiffernBlock; }
        set { _currentZiffernBlock = value; }
    }

    /// <summary>
    /// Gibt den aktuell benutzten Sprechfunk Ton zurück.
    /// </summary>
    internal ISprechfunkAusgabe VoiceOutput { get { return _empfang as ISprechfunkAusgabe; } }

    /// <summary>
    /// Gibt die angezeigte Kanalnummer zurück.
    /// </summary>
    internal int ChannelNumber
    {
        get { return _context.AppSettings.ChannelListe[Group][ChannelIndex].Nr; }
    }

    internal string StatusText { get; set; }

    #endregion

    #region Public Property

    public eKanalgruppe Group
    {
        get
        {
            return _context.AppSettings.Kanalgruppe;
        }

        set
        {
            if (_context.AppSettings.Kanalgruppe == value) return;

            _context.AppSettings.Kanalgruppe = value;

            OnPropertyChanged(StaticPropertyChangedEventArgs.KanalgruppeChanged);
        }
    }

    /// <summary>
    /// Gibt oder setzt die Stärke der geräuschenunterdrückung für die Empfänger.
    /// </summary>
    public int ChannelIndex
    {
        get
        {
            return _squelsh;
        }

        set
        {
            Log.MethodStart();
            _squelsh = value;
            Log.MethodEnd();
        }
    }

    /// <summary>
    /// Gibt oder setzt die Stärke der geräuschenunterdrückung für die Sendung.
    /// </summary>
    private int SquelshToE
    {
        get
        {
            return _squelshToE;
        }

        set
        {
            Log.MethodStart();
            _squelshToE = value;
            Log.MethodEnd();
        }
    }

    #endregion

    #region Event

    public event EventHandler Changed;
    public event EventHandler<RadioDataEventArgs> DataReceived;
    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    private enum ScanState
    {
        Idle = 0,
        Listening = 1,
        Transmitting = 2,
        Stopped = 3
    }

    private enum ChannelState
    {
        Start = 0,
        Hold = 1,
        Resume = 2,
        Stop = 3,
        Reset = 4
    }
}
