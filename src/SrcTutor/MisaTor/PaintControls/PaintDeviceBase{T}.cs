/*
 * Adds two typed events to a device. Subclasses raise them through the protected methods, which
 * pass the action value (plus turn arguments for TurnAction) to each subscriber and do nothing
 * when there are none.
 */
using System;

namespace MisaTor.PaintControls
{
  public abstract class PaintDeviceBase<T> : PaintDeviceBase
  {
    private Action<T> funkHandler;
    private Action<T, TurnEventArgs> turnHandler;

    #region Event

    public event Action<T> FunkAction
    {
      add { funkHandler += value; }
      remove { funkHandler -= value; }
    }

    public event Action<T, TurnEventArgs> TurnAction
    {
      add { turnHandler += value; }
      remove { turnHandler -= value; }
    }

    #endregion Event

    protected void OnFunkAction(T action)
    {
      funkHandler?.Invoke(action);
    }

    protected void OnTurnAction(T action, TurnEventArgs e)
    {
      turnHandler?.Invoke(action, e);
    }
  }
}
