/*
 * Sealed display control that holds a private BannerText string, a readonly System.Timers.Timer
 * and a TimeSpan duration.
 */
using System;
namespace M423.Views;

internal sealed class BannerControl : M423.Display.DControl {
  #region Felder
  private string bannerText;
  private readonly System.Timers.Timer timer;
  private TimeSpan duration;
  #endregion Felder

  #region Properties
  private string BannerText {
    get;
    set;
  }
  #endregion Properties
}
