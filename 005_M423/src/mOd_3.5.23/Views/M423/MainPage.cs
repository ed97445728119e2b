using System.Timers;
using MisaTor.Advanced;
using M423.Display;
using M423.Interfaces;

internal sealed class MainPage : SoftKeyPage, M423.Interfaces.IMainPage, IDisplayPage {
  #region Felder
  private readonly Timer timer;
  private int channel;
  private string channelName;

  private bool showChannelNumberA;

  private BusyTransmitIcon busyState;
  private PowerIcon powerState;
  private bool showRxSpeaker;
  private ChannelGroup channelGroup;

  private bool showCallChannel;
  private bool showIsDuplex;
  private bool showTagChannel;
  private bool showBlinkingMailIcon;
  private bool showGpsIcon;
  private bool showSwitchIcon;
  private bool showBatteryIcon;
  private bool mailIconVisible;

  private string scanIndicator;

  private bool scanIndicatorBlinking;
  private bool scanIndicatorVisible;

  private string latitude;
  private string longitude;
  private string timeZone;

  private bool isUpdating;
  #endregion Felder

  #region Properties

  public int Channel {
    get;
    set;
  }

  public string ChannelName {
    get;
    set;
  }

  public bool ShowChannelNumberA {
    get;
    set;
  }

  public BusyTransmitIcon BusyState {
    get;
    set;
  }

  public PowerIcon PowerState {
    get;
    set;
  }

  public bool ShowRxSpeaker {
    get;
    set;
  }

  public ChannelGroup ChannelGroup {
    get;
    set;
  }

  public bool ShowCallChannel {
    get;
    set;
  }

  public bool ShowIsDuplex {
    get;
    set;
  }

  public bool ShowTagChannel {
    get;
    set;
  }

  public bool ShowBlinkingMailIcon {
    get;
    set;
  }

  public bool ShowGpsIcon {
    get;
    set;
  }

  public bool ShowSwitchIcon {
    get;
    set;
  }

  public bool ShowBatteryIcon {
    get;
    set;
  }

  /// <summary>
  /// Scan-Indikator
  /// </summary>
  public string ScanIndicator {
    get;
    set;
  }

  /// <summary>
  /// Gibt an, ob der Scan-Indikator blinken soll.
  /// </summary>
  public bool ScanIndicatorBlinking {
    get;
    set;
  }

  public string Latitude {
    get;
    set;
  }
  public string Longitude {
    get;
    set;
  }
  public string TimeZone {
    get;
    set;
  }
  #endregion Properties
}


/// <summary>
/// Zeigt die aktuell gesetzte Kanalnummer
/// </summary>
internal sealed class ChannelIndexPage : ChannelBase {
  #region Konstanten

  private const string ChannelPrefix = "CHAN:";

  /// <summary>
  /// Aktueller Kanal
  /// </summary>
  private int channelIndex;
  #endregion Konstanten

  public int ChannelIndex {
    get;
    set;
  }
}

/// <summary>
/// </summary>
internal sealed class AudioLevelPage : ChannelBase {
  #region Felder

  private readonly DProgress progress;
  #endregion Felder

  public int Level {
    get;
    set;
  }

  /// <summary>
  /// Gibt an bzw. bestimmt den Typ der Kanaleinstellung in der obersten Zeile
  /// </summary>
  public enum Type {
    /// <summary>Anzeige Volume</summary>
    Volume = 0,

    /// <summary>Anzeige Rx.Sp.Volume</summary>
    RxSpVolume = 1,

    /// <summary>Anzeige SQL-Level</summary>
    SQL = 2,

    BackLight = 3
  }
}
