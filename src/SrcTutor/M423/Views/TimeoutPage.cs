/*
 * Text page that holds a Tick counter, a TimeSpan Timeout, a read-only TimeoutText and a readonly
 * steps array, with a TimeoutState of Idle, Active or Done.
 */
using System;
namespace M423.Views;

internal sealed class TimeoutPage : TextPage {
  #region Konstanten
  private readonly int[] steps;
  private int tick;
  #endregion Konstanten

  #region Properties
  public int Tick {
    get;
    set;
  }

  public TimeoutState State {
    get;
    set;
  }

  public TimeSpan Timeout {
    get;
    set;
  }

  public string TimeoutText {
    get;
  }
  private TimeoutState state;
  private TimeSpan timeout;
  #endregion Properties

  public enum TimeoutState {
    Idle = 0,
    Active = 1,
    Done = 2
  }
}
