/*
 * Holds the state of a label host that edits time settings. It shows timer types as list items in
 * one ItemGroup and has three menu pages and an action button. A System.Timers.Timer is created
 * once and kept readonly. Two TimeSpan values start at zero and, like the list, group and pages,
 * are written through properties that call Replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.Logic;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Timers;

sealed class TimeSettingsScheduler : LabelHost
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(TimeSettingsScheduler));
    private readonly TaskController module;
    private readonly TimeSettings timeSettings;
    /// <summary>
    /// Zero until it is set through TimerInfinite.
    /// </summary>
    private TimeSpan timerInfinite = TimeSpan.Zero;
    private TimeSpan timerNew = TimeSpan.Zero;
    /// <summary>
    /// Fully qualified to name the System.Timers type. By default its Elapsed event runs on a
    /// thread-pool thread, not the thread that created it.
    /// </summary>
    private readonly System.Timers.Timer timer;
    /// <summary>
    /// Replacing the whole list goes through Replace, but edits to its contents do not touch the
    /// setter.
    /// </summary>
    private List<ListItem<TimeType>> timers;
    private ItemGroup<TimeType> timerET;
    private MenuPage timerConsoleUpdate;
    private MenuPage timerLCDUpdate;
    private MenuPage timerAutosave;
    /// <summary>
    /// The action button has no property wrapper, so writes to it skip Replace.
    /// </summary>
    private ClickableElement actionButton;

    public TaskController Context { get => module; }
    private TimeSpan TimerInfinite { get => timerInfinite; set => this.Replace(ref timerInfinite, value); }
    private TimeSpan TimerNew { get => timerNew; set => this.Replace(ref timerNew, value); }
    private List<ListItem<TimeType>> Timers { get => timers; set => this.Replace(ref timers, value); }
    private ItemGroup<TimeType> TimerET { get => timerET; set => this.Replace(ref timerET, value); }
    private MenuPage TimerConsoleUpdate { get => timerConsoleUpdate; set => this.Replace(ref timerConsoleUpdate, value); }
    private MenuPage TimerLCDUpdate { get => timerLCDUpdate; set => this.Replace(ref timerLCDUpdate, value); }
    private MenuPage TimerAutosave { get => timerAutosave; set => this.Replace(ref timerAutosave, value); }
}
