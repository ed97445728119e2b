/*
 * Main channel screen plus two small text pages. MainPage keeps channel, name, group, power,
 * busy/transmit, scan, icon and position values. It builds its display by writing each value at
 * fixed character rows and columns of the empty, display-sized raster that SoftKeyPage returns.
 * ChannelIndexPage holds a channel index with a "CHAN:" prefix. AudioLevelPage holds a Level, a
 * readonly DProgress and a Type enum naming the setting it shows.
 */
using System.Timers;
using MisaTor.Advanced;
using M423.Display;
using M423.Interfaces;
namespace M423.Views;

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
  /// <summary>
  /// oben Kanalgruppe, Suchlauf, Leistung und BUSY/TX; in der Mitte der Kanal groß (A-Kanal, Duplex);
  /// darunter Kanalname und Symbole, unten die Position
  /// </summary>
  protected override Raster GetRasterForDisplay() {
    // Schreibe places text at a character row and column and scales each glyph pixel into a
    // factor-by-factor block, so factor 1 copies the glyph unchanged.
    Raster raster = base.GetRasterForDisplay();
    // Row 0 holds the group at column 0, scan at column 5, busy/transmit at column 11 and power at
    // column 17; each start is fixed and does not depend on the length of the text before it.
    Schreibe(raster, ChannelGroup.ToString(), 0);
    // Only null skips the scan text; any non-null string is passed to Schreibe.
    if (ScanIndicator != null) {
      Schreibe(raster, ScanIndicator, 0, 5);
    }
    // None suppresses the busy/transmit text; any other value is written as its enum name.
    if (BusyState != BusyTransmitIcon.None) {
      Schreibe(raster, BusyState.ToString(), 0, 11);
    }
    if (PowerState != PowerIcon.None) {
      // W25 shows "25W", and every other non-None power value shows "1W".
      Schreibe(raster, PowerState == PowerIcon.W25 ? "25W" : "1W", 0, 17);
    }
    // The channel is padded to at least two digits and drawn three times larger from row 1, column
    // 3. Channel 7 with ShowChannelNumberA gives "07A", and channel 123 gives "123".
    Schreibe(raster, Channel.ToString("00") + (ShowChannelNumberA ? "A" : string.Empty), 1, 3, 3);
    if (ShowIsDuplex) {
      Schreibe(raster, "DUP", 2, 15);
    }
    // A non-null ChannelName always wins, even when empty. A null name falls back to "CALL" when
    // ShowCallChannel is on, and to empty text otherwise.
    Schreibe(raster, ChannelName ?? (ShowCallChannel ? "CALL" : string.Empty), 5);
    // The flags join into one row-6 string in which each present item carries its own trailing
    // space, so speaker plus mail gives "SPK MAIL".
    Schreibe(raster, (ShowRxSpeaker ? "SPK " : string.Empty) + (ShowGpsIcon ? "GPS " : string.Empty) + (ShowBlinkingMailIcon ? "MAIL" : string.Empty), 6);
    // The position is written when either coordinate is set. A null coordinate concatenates as
    // empty, so Latitude "x" alone gives "x " in row 7.
    if (Latitude != null || Longitude != null) {
      Schreibe(raster, Latitude + " " + Longitude, 7);
    }
    return raster;
  }
}


/// <summary>
/// Zeigt die aktuell gesetzte Kanalnummer
/// </summary>
internal sealed class ChannelIndexPage : TextPage {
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
internal sealed class AudioLevelPage : TextPage {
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
