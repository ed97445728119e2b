/*
 * Abstract Dialog base for timed work. It holds a Timer, a start time, a lock object and a running
 * flag that anyone can read but only the class can set, and it declares Started2 and Stopped2
 * events.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using System;
using System.Threading;

#endregion


internal abstract class TimedTask : Dialog
{
    #region Eventhandler

    public event EventHandler Started2;

    public event EventHandler Stopped2;

    #endregion

    #region Datenelemente

    readonly object syncRoot;
    bool isRunning;
    Timer timer;
    DateTime startTime;

    #endregion

    #region Eigenschaften

    public bool IsRunning {
        get { return isRunning; }
        private set { isRunning = value; }
    }

    #endregion

    #region Methoden

    /// <summary>
    /// Each subclass must return its interval as a TimeSpan.
    /// </summary>
    protected abstract TimeSpan GetInterval();

    #endregion
}
