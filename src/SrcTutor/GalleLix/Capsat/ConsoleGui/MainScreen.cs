/*
 * Declares the main console screen and a land station editor dialog. MainScreen owns a timer, the
 * last key pressed, a handler scope, child pages for the address book, file browser and color
 * scheme, search state, and a set of labelled buttons. Public properties expose the pages and
 * buttons with private setters, while Screen can be replaced by any caller. Dispose releases only
 * the timer and sets a flag, so repeated calls do nothing.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.Drawing;
using System.Timers;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.VirtualFileSystem;

internal sealed class MainScreen : Dialog, IDisposable
{
    #region fields

    private static readonly ILog _log;
    private TaskController _context;
    /// <summary>
    /// System.Timers.Timer; readonly, so it can only be assigned during construction, and it is the
    /// only object Dispose releases.
    /// </summary>
    private readonly Timer _timer;
    /// <summary>
    /// Set by Dispose once the timer is released; it guards against a second disposal.
    /// </summary>
    private bool _disposed;

    /// <summary>
    /// The first call disposes the timer, if there is one, and sets _disposed; later calls return
    /// at once. It does not clear the child pages or buttons.
    /// </summary>
    public void Dispose()
    {
        // Second and later calls stop here, so the timer is disposed at most once.
        if (_disposed)
            return;
        // The null-conditional call means that if no timer was ever assigned, Dispose still
        // completes and sets the flag.
        _timer?.Dispose();
        // Set only after the timer is released; if Timer.Dispose threw, the flag would stay false
        // and a later call would try again.
        _disposed = true;
    }
    private VirtualKey _lastKey;
    /// <summary>
    /// Readonly, so the handler scope is fixed at construction.
    /// </summary>
    private readonly HandlerScope _handlerScope;
    private AddressbookPage _session2;
    private FileBrowser2 _browser;
    private ColorSchemePanel _colorScheme;
    private string _path;
    private string _searchedDirectory;
    private string _searchPattern;
    private IFileInfo _selectedFile;
    private TitledContainer _pointerMenuItem;
    private PageElement _configurationMenuItem;
    private SelectionElement _closeMenuItem;
    private Marker _transferChoice;
    private MessageComposer _display;
    private LabelElement _homeButton;
    private LabelElement _backButton;
    private LabelElement _sendButton;
    private LabelElement _exitButton;
    private LabelElement _helpButton;
    private LabelElement _settingsButton;
    private LabelElement _scanButton;
    private LabelElement _clearButton;
    private LabelElement _printButton;
    private LabelElement[] _menuButtons;
    private LabelElement _startButton;
    private LabelElement _stopButton;
    private LabelElement _resetButton;
    private MessageComposer _screen;
    #endregion fields

    #region properties

    /// <summary>
    /// Unlike the get-only Context of the editor pages, this has a private setter, so MainScreen
    /// can replace its controller after construction.
    /// </summary>
    public TaskController Context { get; private set; }

    public AddressbookPage Session2 { get; private set; }

    public FileBrowser2 Browser { get; private set; }

    private ColorSchemePanel ColorScheme { get; set; }

    /// <summary>
    /// Der Pfad.
    /// </summary>
    private string Path { get; set; }

    /// <summary>
    /// Das zuletzt durchsuchte Verzeichnis.
    /// </summary>
    private string SearchedDirectory { get; set; }

    /// <summary>
    /// Der Suchmuster.
    /// </summary>
    private string SearchPattern { get; set; }

    /// <summary>
    /// Der Menüpunkt Punkt.
    /// </summary>
    private Point MenuPoint { get; }

    /// <summary>
    /// Der Übertragungspunkt.
    /// </summary>
    private Point TransferPoint { get; }

    /// <summary>
    /// Der Löschen Punkt.
    /// </summary>
    private Point DeletePoint { get; }

    /// <summary>
    /// Die ausgewählte Datei.
    /// </summary>
    public IFileInfo SelectedFile { get; private set; }

    /// <summary>
    /// Der Menüpunkt für die Zeiger.
    /// </summary>
    private TitledContainer PointerMenuItem { get; set; }

    /// <summary>
    /// Der Menüpunkt für Einstellungen.
    /// </summary>
    private PageElement ConfigurationMenuItem { get; set; }

    /// <summary>
    /// Der Menüpunkt zum Schließen.
    /// </summary>
    private SelectionElement CloseMenuItem { get; set; }

    /// <summary>
    /// Die Übertragen Auswahl.
    /// </summary>
    private Marker TransferChoice { get; set; }

    /// <summary>
    /// Display and Screen are both MessageComposer. Outside code can only read Display, but it can
    /// assign Screen.
    /// </summary>
    public MessageComposer Display { get; private set; }

    public LabelElement HomeButton { get; private set; }

    public LabelElement BackButton { get; private set; }

    public LabelElement SendButton { get; private set; }

    public LabelElement ExitButton { get; private set; }

    public LabelElement HelpButton { get; private set; }

    public LabelElement SettingsButton { get; private set; }

    public LabelElement ScanButton { get; private set; }

    public LabelElement ClearButton { get; private set; }

    public LabelElement PrintButton { get; private set; }

    /// <summary>
    /// Exposes the array itself, so callers cannot replace it but can overwrite its elements.
    /// </summary>
    public LabelElement[] MenuButtons { get; private set; }

    public LabelElement StartButton { get; private set; }

    public LabelElement StopButton { get; private set; }

    public LabelElement ResetButton { get; private set; }

    /// <summary>
    /// The only property in MainScreen with a public getter and a public setter.
    /// </summary>
    public MessageComposer Screen
    {
        get;
        set;
    }

    #endregion properties
}

/// <summary>
/// Dialog holding one land station, fixed for its lifetime because the field is readonly, plus four
/// labels named for file name, content, size and date positions.
/// </summary>
internal sealed class LandStationEditor : Dialog
{
    #region fields

    private readonly FunkCommon.Brasavio.LandStation _landStation;
    private LabelElement _fileNamePosition;
    private LabelElement _fileContentPosition;
    private LabelElement _fileSizePosition;
    private LabelElement _fileDatePosition;
    #endregion fields

    #region properties

    /// <summary>
    /// Die Dateibezeichnungsposition.
    /// </summary>
    private LabelElement FileNamePosition { get; set; }

    /// <summary>
    /// Die Inhaltsbezeichnungsposition.
    /// </summary>
    private LabelElement FileContentPosition { get; set; }

    /// <summary>
    /// Die Dateigrößeposition.
    /// </summary>
    private LabelElement FileSizePosition { get; set; }

    /// <summary>
    /// Die Datumsposition.
    /// </summary>
    private LabelElement FileDatePosition { get; set; }
    #endregion properties
}
