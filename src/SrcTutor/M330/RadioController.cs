#region Imports

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CommonLib.Log;
using M330.Logic;
using CommonLib.Interfaces;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.GPS;
using FunkCommon.Sprechfunk;
using FunkCommon.RufSpeicher;
namespace M330;

#endregion

/// <summary>
///     Der CoreController verwaltet das M330 Modell
/// </summary>
internal sealed partial class RadioController : IMainContext, INavigationHost, ICallRouter
{
    private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

    private readonly object _lock = new object();
    private readonly Dictionary<Type, PageBase2> _renbelixStateDictionary = new Dictionary<Type, PageBase2>();
    private readonly List<Type> _recStateList = new List<Type>();
    private readonly IDictionary<string, object> _parametersDictionary;

    private PageBase2 _currentState;

    private bool _disposed;
    private PollingController _renbelixListController;
    private int[] _channelIds;
    private RadioState _empfangsController;
    private IRadioPanel _sendeController;
    private ISoundController _distressController;
    private object _device;
    private ICallRouter _sprechfunkZone;
    private RandomizedTimer _testController;

    private FunkCommon.Renbelix.eDistressNature _aktuelleDistressArt;
    private DateTime _aktuelleDistressZeit;

    private TimedDialSession _inactivityController;
    private M330Einstellungen _settings;
    private bool _isActive;

    private SendDataEventHandler _dataSent;

    /// <summary>
    ///     Gibt den aktuellen Zustand der Zustandsmaschine zurück.
    /// </summary>
    public PageBase2 CurrentPage
    {
        get
        {
            return _currentState;
        }
        set
        {
            Log.MethodStart();
            SetState(value);
            Log.MethodEnd();
        }
    }

    /// <summary>
    /// Gibt die Eingaben für den Empfang an, bzw. steuert sie.
    /// </summary>
    public RadioState Navigator
    {
        get { return _empfangsController; }
        private set { _empfangsController = value; }
    }

    /// <summary>
    /// Gibt die Eingaben für stille Notrufe an, bzw. steuert sie.
    /// </summary>
    public IRadioPanel Radio
    {
        get { return _sendeController; }
        private set
        {
            _sendeController = value;
        }
    }

    /// <summary>
    /// Gibt den eigentlichen Controller, der das Control für Benutzereingaben enthält.
    /// </summary>
    public Control HostControl { get { return _disposed ? null : (Control)_sendeController; } }


    /// <summary>
    /// Implementiert die MVC-Schnittstelle zum RENBELIX-Modell.
    /// </summary>
    public INavigationHost Navigation
    {
        get { return this; }
    }

    /// <summary>
    /// Gibt die Eingaben für Nodistress an, bzw. steuert sie.
    /// </summary>
    public ISoundController Sound
    {
        get { return _distressController; }
        private set
        {
            _distressController = value;
        }
    }

    /// <summary>
    /// Das Device, welches die Statemachine ausführen soll.
    /// </summary>
    public object Tag
    {
        get { return _device; }
        set { _device = value; }
    }

    /// <summary>
    /// Gibt die Parameters des RENBELIX Models zurück. Über diesen Parameter können alle Events aus dem MVC-Pattern
    /// Daten übergeben.
    /// </summary>
    public IDictionary<string, object> Properties { get { return _parametersDictionary; } }

    /// <summary>
    /// Gibt den Inaktivitätscontroller an, bzw. steuert ihn.
    /// </summary>
    public TimedDialSession ActiveItem
    {
        get { return _inactivityController; }
        set { _inactivityController = value; }
    }

    public RandomizedTimer Keypad
    {
        get
        {
            return _testController;
        }

        private set
        {
            _testController = value;
        }
    }

    /// <summary>
    ///     Gibt zurück ob eine Distress-Telegrammverarbeitung in Gange ist.
    ///     Es wird sichergestellt das Distress stärker priorisiert ist als
    ///     alle anderen Telegramme.
    /// </summary>
    public bool IsActive
    {
        get
        {
            return _aktuelleDistressZeit != default(DateTime);
        }
    }

    public ICallRouter CallRouter
    {
        get
        {
            return _sprechfunkZone;
        }

        private set
        {
            _sprechfunkZone = value;
        }
    }

    /// <summary>
    /// Gibt die eigene MMSI an bzw. stellt die Einstellung dem App Layer zur Verfügung.
    /// </summary>
    public Mmsi OwnMmsi
    {
        get
        {
            Log.MethodStart();
            Mmsi result = _settings.Mmsi;
            Log.MethodEnd();
            return result;
        }

        set
        {
            Log.MethodStart();

            if (ReferenceEquals(_settings.Mmsi, value))
            {
                Log.MethodEnd("Abgebrochen, da der Value bereits zugewiesen ist.");
                return;
            }

            _settings.Mmsi = value;
            Log.MethodEnd();
        }
    }

    /// <summary>
    /// Gibt den ATIS Kanal an.
    /// </summary>
    public Atis AtisInfo
    {
        get
        {
            Log.MethodStart();
            Atis result = _settings.Atis;
            Log.MethodEnd();
            return result;
        }
        set
        {
            Log.MethodStart();

            if (ReferenceEquals(_settings.Atis, value))
            {
                Log.MethodEnd("Abgebrochen, da der Value bereits zugewiesen ist.");
                return;
            }

            _settings.Atis = value;
            Log.MethodEnd();
        }
    }

    /// <summary>
    /// Gibt die Einstellungen des Geräts zurück bzw. setzt sie.
    /// </summary>
    public M330Einstellungen AppSettings
    {
        get
        {
            Log.MethodStart();
            M330Einstellungen result = _settings;
            Log.MethodEnd();
            return result;
        }
        set
        {
            Log.MethodStart();

            if (ReferenceEquals(_settings, value))
            {
                Log.MethodEnd("Abgebrochen, da der Value bereits zugewiesen ist.");
                return;
            }

            _settings = value;
            Log.MethodEnd();
        }
    }

    /// <summary>
    /// Der GPS Geraet gibt die Schnittstelle an den Statemachines weiter.
    /// </summary>
    public IGPSGeraet Gps
    {
        get
        {
            return Radio.GPSGeraet;
        }
    }

    /// <summary>  Gibt an ob die zu sendende RENBELIX Nachricht maximal 30 Sekunden bereit stehen kann.  </summary>
    public bool IsReady { get { return _isActive; } }

    public event SendDataEventHandler SendData
    {
        add { _dataSent += value; }
        remove { _dataSent -= value; }
    }

    public int[] ChannelIds { set { _channelIds = value; } }

    private sealed class PendingRequest
    {
        public string label;
        public InputPage2 message;
    }
}
