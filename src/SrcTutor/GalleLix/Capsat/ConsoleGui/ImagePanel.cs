/*
 * A paint control that holds a PaintImage along with refresh state: a TaskController, an abortable
 * background worker, a refresh signal, the time of the last refresh and a dirty flag.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using System;
using System.ComponentModel;
using System.Threading;

using CommonLib.Controls;
using CommonLib.Log;

using MisaTor.PaintControls;

#endregion


internal sealed class ImagePanel : PaintUserControl
{
    #region Datenelemente

    static readonly ILog log;
    TaskController taskController;
    AbortableBgWorker worker;
    /// <summary>
    /// An AutoResetEvent releases one waiting thread per Set and then resets itself, so Set calls
    /// made while it is already signalled add no extra wakeups.
    /// </summary>
    AutoResetEvent refreshSignal;
    DateTime lastRefresh;
    bool isDirty;
    MainScreen mainScreen;
    IContainer components;

    #endregion

    #region Eigenschaften

    private TaskController Controller {
        get { return taskController; }
        set { taskController = value; }
    }

    public PaintImage PaintImage { get; }

    private bool IsBusy { get; }

    public bool IsDirty {
        get { return isDirty; }
        set { isDirty = value; }
    }

    #endregion
}
