/*
 * Text page that holds the idle-screen state as public settable properties. These are the channel
 * number, the call and RX speaker flags, a BusyTransmitIcon and a PowerIcon, and a scan indicator
 * string with a blink flag. The page also keeps a readonly BannerControl.
 */
using M423.Display;
namespace M423.Views;

internal sealed class IdlePage : TextPage {
  #region Felder
  private int channel;
  private bool showCall;
  private BusyTransmitIcon busyState;
  private PowerIcon powerState;
  private bool showRxSpeaker;
  private string scanIndicator;
  private bool scanBlinking;

  private readonly BannerControl banner;
  #endregion Felder

  #region Properties
  public int Channel {
    get;
    set;
  }

  public bool ShowCall {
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

  public string ScanIndicator {
    get;
    set;
  }

  public bool ScanBlinking {
    get;
    set;
  }
  #endregion Properties
}
