/*
 * Keeps the console interface's shared state and implements IScheduler. It exposes as properties
 * the settings, print options, log worker, directory roots, transceiver controller, GPS
 * coordinator, color scheme and status reporter. It also declares events for task and task-wait
 * notifications. Settings should be assigned through AppSettings, because its setter re-runs Init
 * and so keeps the initialized flag in step with the stored value.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.Globalization;
using Aufgaben;
using CommonLib.Log;
using GalleLix.Capsat.Logic;
using GalleLix.Capsat.Logic.VirtualFileSystem;

internal sealed partial class TaskController : IScheduler
{
    private static readonly ILog Log = LogFacade.Instance.GetLog(nameof(TaskController));

    /// <summary>
    /// True only while a non-null Settings object is stored; each assignment through AppSettings
    /// recomputes it.
    /// </summary>
    private bool isInitialized;

    private Settings settings;
    private readonly PrintOptions printOptions;
    private readonly LogWorker logWorker;
    private DirectoryPair directoryPair;
    private DirectoryPair otherDirectoryPair;
    private TransceiverController transceiverController;
    private readonly GpsCoordinator gpsCoordinator;
    private ColorSchemeProvider colorSchemeProvider;
    private Action<string> statusReporter;

    public CultureInfo Culture { get; }

    /// <summary>Takes new settings into use</summary>
    private void Init()
    {
        // Example: assigning null leaves the flag false, and any later non-null assignment sets it
        // true.
        isInitialized = settings != null;
    }

    /// <summary>
    /// version of the system
    /// </summary>
    public CapsatVersion Version { get; }

    public Action<object> ObjectCallback { get; set; }

    /// <summary>
    /// settings of the system
    /// </summary>
    public Settings AppSettings
    {
        get => settings;
        set
        {
            settings = value;
            // Init runs after the field is stored, so it judges the new value; swapping these two
            // lines would test the previous settings instead.
            Init();
        }
    }

    public PrintOptions Options => printOptions;

    public LogWorker Station => logWorker;

    public DirectoryRoot ControlCenter { get; }

    public IDirInfo InputDirectory { get; set; }

    public IDirInfo OutputDirectory { get; set; }

    public bool IsRunning { get; set; }

    private DirectoryPair Directories
    {
        get => directoryPair;
        set => directoryPair = value;
    }

    public TransceiverController Outbox
    {
        get => transceiverController;
        set => transceiverController = value;
    }

    public GpsCoordinator Clock => gpsCoordinator;

    public DateTime StartTime2 { get; }

    public DateTime EndTime2 { get; }

    public ColorSchemeProvider CurrentState
    {
        get => colorSchemeProvider;
        // The private setter means only this class can switch the color scheme, while any caller
        // can read it.
        private set => colorSchemeProvider = value;
    }

    public Action<string> StatusReporter
    {
        get => statusReporter;
        internal set => statusReporter = value;
    }

    public event EventHandler<AufgabenEreignisEventArgs> TaskEvent;

    public event EventHandler<AufgabenWarteEreignisEventArgs> TaskWaitEvent;
}
