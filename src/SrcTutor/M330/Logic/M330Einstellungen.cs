/*
 * Holds the device's persisted settings as a flat set of private fields, each exposed through a
 * property that only reads or writes its field, with no validation or side effects. Members marked
 * DataMember are what DataContractSerializer writes and reads, while the Serializable mark lets a
 * formatter such as BinaryFormatter copy every instance field except the event's. Other code
 * reaches these settings through the controller's AppSettings: RadioState.Group writes
 * Kanalgruppe, RadioController.OwnMmsi writes Mmsi, and RadioState reads ChannelListe for the
 * current channel number. ISupportSettingsDialog is served by the explicit Number property and the
 * fixed DeviceType.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using CommonLib.Interfaces;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;

#endregion

namespace M330.Logic
{
    /// <summary>
    /// Einstellungen des Geräts.
    /// </summary>
    [Serializable]
    [DataContract]
    internal sealed class M330Einstellungen : INotifyPropertyChanged, ISupportSettingsDialog
    {
        /// <summary>
        /// Logger keyed by this class. Inside a static field initializer, GetCurrentMethod returns
        /// the type's static constructor, whose DeclaringType is M330Einstellungen. Being static,
        /// it belongs to no serialized instance.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// None of these backing fields has an initializer, and the class declares no constructor.
        /// A new instance therefore starts with 0, false, the enum's zero value or null in each
        /// field until a setter or the deserializer fills it.
        /// </summary>
        private int _volume;
        private int _sql;
        /// <summary>
        /// These are two independent fields. Nothing here copies the old MenuMode into LastMenuMode
        /// when MenuMode changes, so keeping the previous mode is up to whoever sets it.
        /// </summary>
        private MenuMode _menuMode;
        private MenuMode _lastMenuMode;
        private eKanalgruppe _kanalgruppe;
        private ScanType _scanType;
        private DualTri _dualTri;
        private ChannelDisplay _channelDisplay;
        private bool _isScanTimer;
        private bool _isFavOnMic;
        private bool _isChannelCloseUp;
        private bool _rxMode;
        private int _rxVolume;
        private NoiseCancelRX _noiseCancelRx;
        private NoiseCancelTX _noiseCancelTx;
        /// <summary>
        /// The inactivity times are plain ints with the unit only in the name: three are named in
        /// minutes and the RT one in seconds. No conversion or range check happens here.
        /// </summary>
        private int _inactivityTimerNotRenbelixInMin;
        private int _inactivityTimerRenbelixInMin;
        private int _inactivityTimerDistressInMin;
        private int _inactivityTimerRtInSeconds;
        private bool _inactivityTimerTurnButtonPopupEnabled;
        /// <summary>
        /// The address books, the soft-key settings and the three call stores have private setters.
        /// Outside this class they can be read but not replaced.
        /// </summary>
        private FunkCommon.RufSpeicher.Adressbuch _adressbuchIndividual;
        private FunkCommon.RufSpeicher.Adressbuch _adressbuchGroup;
        private AcknowledgeType _individualAck;
        private AcknowledgeType _positionAck;
        private AcknowledgeType _pollingAck;
        private AcknowledgeType _testAck;
        private ChannelAutoSwitch _chAutoSwitch;
        private RenbelixDataOutputType _renbelixDataOutput;
        private bool _nmeaRenbelixDataOutput;
        private bool _nmeaPosDataOutput;
        private AlarmType _renbelixAlarmSafety;
        private AlarmType _renbelixAlarmRoutine;
        private AlarmType _renbelixAlarmWarning;
        private AlarmType _renbelixAlarmSelfTerminate;
        private AlarmType _renbelixAlarmDiscrete;
        private int _channel70Sql;
        /// <summary>
        /// RadioState.ChannelNumber reads this as ChannelListe[Kanalgruppe][ChannelIndex].Nr. The
        /// current group must therefore be a key, and the index must lie inside that group's list,
        /// or the Dictionary or List indexer throws.
        /// </summary>
        private Dictionary<eKanalgruppe, List<ChannelInfo>> _channelListe;
        /// <summary>
        /// Keyed by the same enum as _channelListe but kept as a separate dictionary, so adding a
        /// group to one does not add it to the other.
        /// </summary>
        private Dictionary<eKanalgruppe, KanalStatus> _channelStatus;
        private int _backlight;
        private int _contrast;
        private bool _keyBeep;
        private StrOffsetZeit _utcOffset;
        private int _remoteId;
        private KeyAssignmentSoftKeySettings _softKeySettings;
        private Position _position;
        private FunkCommon.RufSpeicher.RufSpeicher _transmittedCalls;
        private FunkCommon.RufSpeicher.RufSpeicher _receivedCalls;
        private FunkCommon.RufSpeicher.RufSpeicher _receivedDistressCalls;
        /// <summary>
        /// Nothing in this class sets or clears this flag on its own; it changes only through its
        /// setter.
        /// </summary>
        private bool _hasUnseenReceivedLog;
        /// <summary>
        /// Persisted like the other settings, so its value survives a save and reload instead of
        /// starting fresh.
        /// </summary>
        private bool _geraetBereitsEingeschaltet;
        private Mmsi _mmsi;
        private Atis _atis;
        /// <summary>
        /// Call sign and ship name are free strings: null, empty or any length is stored unchanged.
        /// </summary>
        private string _callSign;
        private string _shipName;
        private bool _isSpeakerLocked;
        private bool _showUkwSpeaker;
        private bool _allowDistressAckn;
        /// <summary>
        /// This field has no DataMember, so DataContractSerializer skips it. A formatter that
        /// honors Serializable still writes it, because it is an ordinary instance field.
        /// </summary>
        private string _number;

        /// <summary>
        /// No Name or Order is given on any DataMember, so each property name is its serialized
        /// name and members are written alphabetically. Renaming a property means data written
        /// earlier no longer fills it.
        /// </summary>
        [DataMember]
        public MenuMode MenuMode
        {
            get { return _menuMode; }
            // Setters store the value with no checks or notifications. Any enum value is accepted,
            // even one without a named member.
            set { _menuMode = value; }
        }

        [DataMember]
        public MenuMode LastMenuMode
        {
            get { return _lastMenuMode; }
            set { _lastMenuMode = value; }
        }

        [DataMember]
        public eKanalgruppe Kanalgruppe
        {
            get { return _kanalgruppe; }
            // Writing here directly raises nothing. RadioState.Group does the same write, but it
            // first returns on an equal value and then raises KanalgruppeChanged, so RadioState's
            // listeners only hear changes made through it.
            set { _kanalgruppe = value; }
        }

        [DataMember]
        public ScanType ScanType
        {
            get { return _scanType; }
            set { _scanType = value; }
        }

        [DataMember]
        public DualTri DualTri
        {
            get { return _dualTri; }
            set { _dualTri = value; }
        }

        [DataMember]
        public ChannelDisplay ChannelDisplay
        {
            get { return _channelDisplay; }
            set { _channelDisplay = value; }
        }

        [DataMember]
        public bool IsScanTimer
        {
            get { return _isScanTimer; }
            set { _isScanTimer = value; }
        }

        [DataMember]
        public bool IsFavOnMic
        {
            get { return _isFavOnMic; }
            set { _isFavOnMic = value; }
        }

        [DataMember]
        public bool IsChannelCloseUp
        {
            get { return _isChannelCloseUp; }
            set { _isChannelCloseUp = value; }
        }

        [DataMember]
        public bool RxMode
        {
            get { return _rxMode; }
            set { _rxMode = value; }
        }

        [DataMember]
        public int RxVolume
        {
            get { return _rxVolume; }
            // Stored apart from Volume; neither setter touches the other.
            set { _rxVolume = value; }
        }

        [DataMember]
        public NoiseCancelRX NoiseCancelRX
        {
            get { return _noiseCancelRx; }
            set { _noiseCancelRx = value; }
        }

        [DataMember]
        public NoiseCancelTX NoiseCancelTX
        {
            get { return _noiseCancelTx; }
            set { _noiseCancelTx = value; }
        }

        [DataMember]
        public int InactivityTimerNotRenbelixInMin
        {
            get { return _inactivityTimerNotRenbelixInMin; }
            set { _inactivityTimerNotRenbelixInMin = value; }
        }

        [DataMember]
        public int InactivityTimerRenbelixInMin
        {
            get { return _inactivityTimerRenbelixInMin; }
            set { _inactivityTimerRenbelixInMin = value; }
        }

        [DataMember]
        public int InactivityTimerDistressInMin
        {
            get { return _inactivityTimerDistressInMin; }
            set { _inactivityTimerDistressInMin = value; }
        }

        [DataMember]
        public int InactivityTimerRTInSeconds
        {
            get { return _inactivityTimerRtInSeconds; }
            set { _inactivityTimerRtInSeconds = value; }
        }

        [DataMember]
        public bool InactivityTimerTurnButtonPopupEnabled
        {
            get { return _inactivityTimerTurnButtonPopupEnabled; }
            set { _inactivityTimerTurnButtonPopupEnabled = value; }
        }

        [DataMember]
        public FunkCommon.RufSpeicher.Adressbuch AdressbuchIndividual
        {
            get { return _adressbuchIndividual; }
            // DataContractSerializer can still assign this through the private setter when
            // reading, because DataMember members are used regardless of their visibility.
            private set { _adressbuchIndividual = value; }
        }

        [DataMember]
        public FunkCommon.RufSpeicher.Adressbuch AdressbuchGroup
        {
            get { return _adressbuchGroup; }
            private set { _adressbuchGroup = value; }
        }

        [DataMember]
        public AcknowledgeType IndividualAck
        {
            get { return _individualAck; }
            set { _individualAck = value; }
        }

        [DataMember]
        public AcknowledgeType PositionAck
        {
            get { return _positionAck; }
            set { _positionAck = value; }
        }

        [DataMember]
        public AcknowledgeType PollingAck
        {
            get { return _pollingAck; }
            set { _pollingAck = value; }
        }

        [DataMember]
        public AcknowledgeType TestAck
        {
            get { return _testAck; }
            set { _testAck = value; }
        }

        [DataMember]
        public ChannelAutoSwitch ChAutoSwitch
        {
            get { return _chAutoSwitch; }
            set { _chAutoSwitch = value; }
        }

        [DataMember]
        public RenbelixDataOutputType RenbelixDataOutput
        {
            get { return _renbelixDataOutput; }
            set { _renbelixDataOutput = value; }
        }

        [DataMember]
        public bool NmeaRenbelixDataOutput
        {
            get { return _nmeaRenbelixDataOutput; }
            set { _nmeaRenbelixDataOutput = value; }
        }

        [DataMember]
        public bool NmeaPosDataOutput
        {
            get { return _nmeaPosDataOutput; }
            set { _nmeaPosDataOutput = value; }
        }

        [DataMember]
        public AlarmType RenbelixAlarmSafety
        {
            get { return _renbelixAlarmSafety; }
            set { _renbelixAlarmSafety = value; }
        }

        [DataMember]
        public AlarmType RenbelixAlarmRoutine
        {
            get { return _renbelixAlarmRoutine; }
            set { _renbelixAlarmRoutine = value; }
        }

        [DataMember]
        public AlarmType RenbelixAlarmWarning
        {
            get { return _renbelixAlarmWarning; }
            set { _renbelixAlarmWarning = value; }
        }

        [DataMember]
        public AlarmType RenbelixAlarmSelfTerminate
        {
            get { return _renbelixAlarmSelfTerminate; }
            set { _renbelixAlarmSelfTerminate = value; }
        }

        [DataMember]
        public AlarmType RenbelixAlarmDiscrete
        {
            get { return _renbelixAlarmDiscrete; }
            set { _renbelixAlarmDiscrete = value; }
        }

        [DataMember]
        public int Channel70Sql
        {
            // Stored apart from Sql. Nothing here chooses between the two when RadioState.IsLocked
            // reports channel 70.
            get { return _channel70Sql; }
            set { _channel70Sql = value; }
        }

        [DataMember]
        internal Dictionary<eKanalgruppe, List<ChannelInfo>> ChannelListe
        {
            // Internal yet still serialized, since DataMember works on non-public members too. The
            // getter hands out the stored dictionary itself, so callers that add or remove entries
            // change the settings directly. Example: with ChannelIndex 2, the third ChannelInfo in
            // the current group's list gives the shown number; if its Nr is 16, RadioState.IsIdle
            // is true, and if it is 70, IsLocked is true.
            get { return _channelListe; }
            set { _channelListe = value; }
        }

        [DataMember]
        internal Dictionary<eKanalgruppe, KanalStatus> ChannelStatus
        {
            get { return _channelStatus; }
            set { _channelStatus = value; }
        }

        [DataMember]
        public int Backlight
        {
            // Backlight and Contrast are plain ints with no bounds enforced here; negative values
            // are stored as given.
            get { return _backlight; }
            set { _backlight = value; }
        }

        [DataMember]
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        [DataMember]
        public bool KeyBeep
        {
            get { return _keyBeep; }
            set { _keyBeep = value; }
        }

        [DataMember]
        public StrOffsetZeit UtcOffset
        {
            get { return _utcOffset; }
            set { _utcOffset = value; }
        }

        [DataMember]
        public int RemoteId
        {
            get { return _remoteId; }
            set { _remoteId = value; }
        }

        [DataMember]
        public KeyAssignmentSoftKeySettings SoftKeySettings
        {
            get { return _softKeySettings; }
            private set { _softKeySettings = value; }
        }

        [DataMember]
        public Position Position
        {
            get { return _position; }
            set { _position = value; }
        }

        [DataMember]
        public FunkCommon.RufSpeicher.RufSpeicher TransmittedCalls
        {
            get { return _transmittedCalls; }
            // Sent, received and received distress calls live in three separate stores. Nothing
            // here copies a call from one store to another.
            private set { _transmittedCalls = value; }
        }

        [DataMember]
        public FunkCommon.RufSpeicher.RufSpeicher ReceivedCalls
        {
            get { return _receivedCalls; }
            private set { _receivedCalls = value; }
        }

        [DataMember]
        public FunkCommon.RufSpeicher.RufSpeicher ReceivedDistressCalls
        {
            get { return _receivedDistressCalls; }
            private set { _receivedDistressCalls = value; }
        }

        [DataMember]
        public bool HasUnseenReceivedLog
        {
            get { return _hasUnseenReceivedLog; }
            set { _hasUnseenReceivedLog = value; }
        }

        [DataMember]
        public bool GeraetBereitsEingeschaltet
        {
            get { return _geraetBereitsEingeschaltet; }
            set { _geraetBereitsEingeschaltet = value; }
        }

        [DataMember]
        public int Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }

        [DataMember]
        public int Sql
        {
            get { return _sql; }
            set { _sql = value; }
        }

        /// <summary>
        /// Holds whatever instance is assigned. RadioController.OwnMmsi and AtisInfo skip the write
        /// when the same reference is passed again, but this setter compares nothing.
        /// </summary>
        [DataMember]
        public Mmsi Mmsi
        {
            get { return _mmsi; }
            set { _mmsi = value; }
        }

        [DataMember]
        public Atis Atis
        {
            get { return _atis; }
            set { _atis = value; }
        }

        [DataMember]
        public string CallSign
        {
            get { return _callSign; }
            set { _callSign = value; }
        }

        [DataMember]
        public string ShipName
        {
            get { return _shipName; }
            set { _shipName = value; }
        }

        [DataMember]
        public bool IsSpeakerLocked
        {
            get { return _isSpeakerLocked; }
            set { _isSpeakerLocked = value; }
        }

        [DataMember]
        public bool ShowUkwSpeaker
        {
            get { return _showUkwSpeaker; }
            set { _showUkwSpeaker = value; }
        }

        [DataMember]
        public bool AllowDistressAckn
        {
            get { return _allowDistressAckn; }
            set { _allowDistressAckn = value; }
        }

        /// <summary>
        /// NonSerialized targets the event's backing delegate field, so a formatter using
        /// Serializable does not try to write the subscribers. DataContractSerializer skips the
        /// event anyway, since it has no DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Explicit interface implementation: it is callable only through an ISupportSettingsDialog
        /// reference, not on an M330Einstellungen variable.
        /// </summary>
        string ISupportSettingsDialog.Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// Computed, with no field and no DataMember, so it is never serialized and always returns
        /// SettingsDeviceType.Ukw.
        /// </summary>
        public SettingsDeviceType DeviceType
        {
            get { return SettingsDeviceType.Ukw; }
        }
    }
}
