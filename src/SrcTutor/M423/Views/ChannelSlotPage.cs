/*
 * Text page that exposes a settable ChannelSlot number, with a readonly DChannelSelectBox and a
 * "CHAN:" prefix constant.
 */
using M423.Display;
namespace M423.Views;

internal sealed class ChannelSlotPage : TextPage {
  #region Konstanten
  private const string ChannelPrefix = "CHAN:";
  #endregion Konstanten

  #region Variablen
  private readonly DChannelSelectBox channelSelectBox;
  #endregion Variablen

  public int ChannelSlot {
    get;
    set;
  }

}
