/*
 * Text page that exposes a settable channel label and channel number, with a readonly
 * DChannelSelectBox and a "CHAN:" prefix constant.
 */
using M423.Display;
namespace M423.Views;

internal sealed class ChannelSelectPage : TextPage {
  #region Konstanten
  private const string ChannelPrefix = "CHAN:";
  #endregion Konstanten

  #region Variablen
  private readonly DChannelSelectBox channelSelectBox;

  private string channelLabel;
  #endregion Variablen

  public string ChannelLabel {
    get;
    set;
  }

  public int ChannelNumber {
    get;
    set;
  }
}
