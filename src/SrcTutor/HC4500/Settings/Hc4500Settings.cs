/*
 * Gathers every device setting into one serializable object graph. It holds sub-settings for
 * working mode, RENBELIX, reception, options and logs, plus the address book, call book, identity,
 * display and scan values. The constructor builds each sub-object and list, seeds the channel list
 * from the ITU table and the scan frequencies from the scan table, and turns printer display and
 * RENBELIX printing on. FunkHC4500B exposes this object as Einstellungen and casts any assigned
 * value back to this type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FunkCommon.Renbelix;
using HC4500.Logic;
using Microsoft.Win32;
using FunkCommon;

namespace HC4500.Settings
{
    /// <summary>
    /// Einstellungen der HC4500
    /// </summary>
    [Serializable]
    sealed class Hc4500Settings
    {
        
        /// <summary>
        /// These readonly members are created once in the constructor and exposed only through
        /// getters, so callers can change their contents but cannot swap them out.
        /// </summary>
        private readonly GwKwSettings _gwKwSettings;
        private readonly RenbelixSettings _renbelixSettings;
        private readonly ReceptionSettings _receptionSettings;
        private readonly List<StationItem> _addressbookEntries;
        private readonly OptionsSettings _optionsSettings;

        private bool _showSpeaker;
        private bool _showPrinter;
        private int _contrast;
        private float _backlight;
        private Mmsi _ownMmsi;
        /// <summary>
        /// GroupMmsi has a setter, unlike the call book, so it can be replaced, including with
        /// null.
        /// </summary>
        private List<Mmsi> _groupMmsi;
        private readonly List<CallBookEntry> _callBook;
        private string _callSign;
        private string _shipName;
        private TimeSpan _utcOffset;
        private Position _currentPosition;
        private bool _printRenbelix;
        private readonly LogSettings _logSettings;
        /// <summary>
        /// Stores only the Id of the selected address-book station; Guid.Empty means no station is
        /// selected.
        /// </summary>
        private Guid _selectedStation;

        private Hc4500BScanSettings _scanSettings;

        public Hc4500Settings()
        {
            // The channel list is new, so adding or removing channels here leaves the ITU table's
            // own collection as it is.
            _gwKwSettings = new GwKwSettings { Channels = new List<ChannelItem>(ChannelTableResources.ItuChannels), Stations = new List<StationItem>() };
            _renbelixSettings = new RenbelixSettings();
            _receptionSettings = new ReceptionSettings();
            _addressbookEntries = new List<StationItem>();
            _optionsSettings = new OptionsSettings { TxBands = new List<TxBandItem>() };
            _groupMmsi = new List<Mmsi>();
            _callBook = new List<CallBookEntry>();
            _logSettings = new LogSettings();
            // ToArray gives the scan settings their own array of scan frequencies.
            _scanSettings = new Hc4500BScanSettings { RenbelixWatchFrequencies = ChannelTableResources.ScanFrequencies.ToArray() };
            // Printer display and RENBELIX printing default to on; every other flag of this class
            // keeps its false default.
            _showPrinter = true;
            _printRenbelix = true;
        }

        public GwKwSettings GwKwSettings => _gwKwSettings;

        public RenbelixSettings RenbelixSettings => _renbelixSettings;

        public ReceptionSettings ReceptionSettings => _receptionSettings;

        public List<StationItem> AddressbookEntries => _addressbookEntries;

        public OptionsSettings OptionsSettings => _optionsSettings;

        public bool ShowSpeaker { get => _showSpeaker; set => _showSpeaker = value; }
        public bool ShowPrinter { get => _showPrinter; set => _showPrinter = value; }
        public int Contrast { get => _contrast; set => _contrast = value; }
        public float Backlight { get => _backlight; set => _backlight = value; }
        public Mmsi OwnMmsi { get => _ownMmsi; set => _ownMmsi = value; }
        public List<Mmsi> GroupMmsi { get => _groupMmsi; set => _groupMmsi = value; }
        public List<CallBookEntry> CallBook => _callBook;

        public string CallSign { get => _callSign; set => _callSign = value; }

        public string ShipName { get => _shipName; set => _shipName = value; }

        /// <summary>
        /// Starts at DateTime.MinValue, since the constructor does not set it.
        /// </summary>
        public DateTime CurrentTime { get; set; }

        public Position CurrentPosition { get => _currentPosition; set => _currentPosition = value; }
        public bool PrintRenbelix { get => _printRenbelix; set => _printRenbelix = value; }
        public LogSettings LogSettings => _logSettings;

        /// <summary>
        /// aktuell ausgewählte Station in der Adressliste
        /// </summary>
        public StationItem CurrentSelectedStation
        {
            get
            {
                // The getter looks up the stored Id in the address book on every read. It returns
                // null when nothing is selected, and also when the selected station has since been
                // removed from AddressbookEntries. Example: select station A, then remove A from
                // the list; the getter now yields null while the stored Id remains.
                return _selectedStation != Guid.Empty ? _addressbookEntries.Find(st => st.Id == _selectedStation) : null;
            }
            set
            {
                // Assigning null clears the selection. Assigning a station that is not in the
                // address book still stores its Id, and the getter then returns null.
                _selectedStation = value != null ? value.Id : Guid.Empty;
            }
        }

        /// <summary>
        /// HC4500-B Scaneinstellungen
        /// </summary>
        public Hc4500BScanSettings ScanSettings { get => _scanSettings; set => _scanSettings = value; }
    }
}
