/*
 * Serializable settings containers grouped under Configuration: EGC settings, routing, data
 * reporting, the NCS list, two passwords, DNID and ENID entries, serial port status and the
 * IsAufgabenModus flag. Configuration is a single shared instance. Save writes its whole object
 * graph with BinaryFormatter into a registry value, so any type reachable from it must be marked
 * [Serializable] or serialization throws. DisplaySettings and PositionReportSettings are
 * serializable as well but are not fields of Configuration.
 */
using System;
using System.Collections.Generic;
using FunkCommon.Renbelix;

namespace GalleLix.Capsat.Logic {
  [Serializable]
  internal sealed class Configuration {
    private EgcSettings egc;
    private RoutingSettings routing;
    private DataReportingSettings dataReporting;
    private List<NcsItem> ncsList;
    private string configurationPassword;
    private string transmitPassword;
    private DnidSettings dnids;
    private PortsStatus secondarySerialPortStatus;
    private bool isAufgabenModus;

    /// <summary>
    /// Created once when the type initializes and exposed only through a getter. All callers share
    /// and mutate the same object, and Save writes whatever state it holds at that moment.
    /// </summary>
    public static Configuration Instance { get; } = new Configuration();

    /// <summary>Writes the configuration into the registry (HKCU\Software\GalleLix\Capsat, value Configuration)</summary>
    public void Save() {
      // The object is serialized to memory first and the bytes are then written in one SetValue
      // call, so a failing Serialize leaves the stored value untouched. The subkey, however, is
      // created or opened before serialization starts.
      using (var stream = new System.IO.MemoryStream())
      using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\GalleLix\Capsat")) {
        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, this);
        // A byte array is stored as a binary registry value and overwrites any earlier
        // Configuration value.
        key.SetValue("Configuration", stream.ToArray());
      }
    }

    public EgcSettings EGC {
      get;
      set;
    }

    public RoutingSettings Routing {
      get;
      set;
    }

    public DataReportingSettings DataReporting {
      get;
      set;
    }

    /// <summary>
    /// Callers can add to or remove from the list but cannot replace it. It is null on a newly
    /// constructed instance, since nothing assigns it.
    /// </summary>
    public List<NcsItem> NcsList {
      get;
      private set;
    }

    public string ConfigurationPassword {
      get;
      set;
    }

    public string TransmitPassword {
      get;
      set;
    }

    public DnidSettings DNIDs {
      get;
      set;
    }

    public PortsStatus SecondarySerialPortStatus {
      get;
      set;
    }

    public bool IsAufgabenModus {
      get;
      set;
    }
  }

  [Serializable]
  internal sealed class DataReportingSettings {
    /// <summary>
    /// Public array field with no initializer, so it is null until assigned.
    /// </summary>
    public DataReportingEntry[] Data;
  }

  [Serializable]
  internal sealed class DataReportingEntry {
    private List<DnidEntry> dnidList;
    private DataReportingType type;
    private DataReportingState state;
    private DataReportingContents contentType;
    private int reportInterval;
    private DateTime startTime;

    public List<DnidEntry> DnidList {
      get;
      private set;
    }

    /// <summary>
    /// Type is the only publicly settable property here. The DNID list, state, content type,
    /// interval and start time can be set only inside the class.
    /// </summary>
    public DataReportingType Type {
      get;
      set;
    }

    public DataReportingState State {
      get;
      private set;
    }

    public DataReportingContents ContentType {
      get;
      private set;
    }

    public int ReportInterval {
      get;
      private set;
    }

    public DateTime StartTime {
      get;
      private set;
    }
  }

  [Serializable]
  internal sealed class DisplaySettings {
    private bool lines43_50;
    private bool beepOn;
    private bool screenSave;
    private int screenSaveActivationTime;
    private bool addressBook;
    private bool directory;
    private bool capSat;
    private bool system;

    public bool Lines43_50 {
      get;
      set;
    }

    public bool BeepOn {
      get;
      set;
    }

    public bool ScreenSave {
      get;
      set;
    }

    public int ScreenSaveActivationTime {
      get;
      set;
    }

    public bool AddressBook {
      get;
      set;
    }

    public bool Directory {
      get;
      set;
    }

    public bool CapSat {
      get;
      set;
    }

    /// <summary>
    /// As in ColorSettings, this System property forces code inside the class to use global::System
    /// for the namespace.
    /// </summary>
    public bool System {
      get;
      set;
    }
  }

  [Serializable]
  internal sealed class DnidSettings {
    private List<DnidEntry> dnidEntries;
    private List<DnidEntry> enidEntries;

    public List<DnidEntry> DnidEntries {
      get;
      private set;
    }

    public List<DnidEntry> EnidEntries {
      get;
      private set;
    }
  }

  [Serializable]
  internal sealed class DnidEntry {
    private string provider;
    private int les;
    private int dnid;
    private int member;
    private bool status;
    private string dataReportPath;

    public string Provider {
      get;
      set;
    }

    public int LES {
      get;
      set;
    }

    public int DNID {
      get;
      set;
    }

    public int Member {
      get;
      set;
    }

    public bool Status {
      get;
      set;
    }

    public string DataReportPath {
      get;
      set;
    }
  }

  [Serializable]
  internal sealed class EgcSettings {
    private bool egcOnly;
    private bool additionalNavarea;
    private string additionalNavareaValue;
    private bool systemMessages;
    private bool safetyNet;
    private string coastalWarningAreas;
    private bool navWarnings;
    private bool metWarnings;
    private bool iceReports;
    private bool sar;
    private bool metForecasts;
    private bool pilotService;
    private bool decca;
    private bool loran;
    private bool omega;
    private bool satnav;
    private bool otherNavaid;
    private bool addNavWarn;
    private bool noMessages;
    private Position[] fixedPositions;

    public bool EgcOnly {
      get;
      set;
    }

    public bool AdditionalNAVAREA {
      get;
      set;
    }

    /// <summary>
    /// Kept independently of the AdditionalNAVAREA flag; nothing here clears it when the flag is
    /// off.
    /// </summary>
    public string AdditionalNAVAREAValue {
      get;
      set;
    }

    public bool SystemMessages {
      get;
      set;
    }

    public bool SafetyNet {
      get;
      set;
    }

    public string CoastalWarningAreas {
      get;
      set;
    }

    public bool NavWarnings {
      get;
      set;
    }

    public bool MetWarnings {
      get;
      set;
    }

    public bool IceReports {
      get;
      set;
    }

    public bool SAR {
      get;
      set;
    }

    public bool MetForecasts {
      get;
      set;
    }

    public bool PilotService {
      get;
      set;
    }

    public bool DECCA {
      get;
      set;
    }

    public bool LORAN {
      get;
      set;
    }

    public bool OMEGA {
      get;
      set;
    }

    public bool SATNAV {
      get;
      set;
    }

    public bool OtherNavaid {
      get;
      set;
    }

    public bool AddNavWarn {
      get;
      set;
    }

    public bool NoMessages {
      get;
      set;
    }

    /// <summary>
    /// The private setter stops outside code from replacing the array, but its elements can still
    /// be overwritten in place.
    /// </summary>
    public Position[] FixedPositions {
      get;
      private set;
    }
  }

  /// <summary>
  /// The schedule parts from minute to month are stored as strings, as are the per-ocean LES
  /// values. This class does no parsing or range checking on any of them.
  /// </summary>
  [Serializable]
  internal sealed class PositionReportSettings {
    private bool isOn;
    private string repeatMinute;
    private string repeatHour;
    private string repeatDayOfWeek;
    private string repeatDayOfMonth;
    private string repeatMonth;
    private ReportType reportType;
    private string password;
    private string lesWestAtlantic;
    private string lesEastAtlantic;
    private string lesPacific;
    private string lesIndian;
    private string address;

    public bool IsOn {
      get;
      set;
    }

    public string Repeat_Minute {
      get;
      set;
    }

    public string Repeat_Hour {
      get;
      set;
    }

    public string Repeat_DayOfWeek {
      get;
      set;
    }

    public string Repeat_DayOfMonth {
      get;
      set;
    }

    public string Repeat_Month {
      get;
      set;
    }

    public ReportType ReportType {
      get;
      set;
    }

    public string Password {
      get;
      set;
    }

    public string LES_WestAtlantic {
      get;
      set;
    }

    public string LES_EastAtlantic {
      get;
      set;
    }

    public string LES_Pacific {
      get;
      set;
    }

    public string LES_Indian {
      get;
      set;
    }

    public string Address {
      get;
      set;
    }
  }
}
