/*
 * Soft key page that holds a protected SelectionList Content and a System.Timers.Timer with an
 * interval and a tick counter. It declares two events: Ready, which passes the page, and Updated,
 * which passes nothing. SelectedIndex and StatusText are private.
 */
using System;
namespace M423.Views;

/// <summary>
/// </summary>
internal sealed class TimerPage : SoftKeyPage {
  #region Felder
  private SelectionList content;
  private readonly int interval;
  private int tickCount;

  private readonly System.Timers.Timer timer;

  #endregion Felder

  #region Properties
  protected SelectionList Content {
    get;
    private set;
  }

  public event Action<TimerPage> Ready;
  public event Action Updated;

  /// <summary>
  /// Index des ausgewählten Eintrags
  /// </summary>
  private int SelectedIndex {
    get;
    set;
  }

  private string StatusText {
    get;
  }
  #endregion Properties
}
