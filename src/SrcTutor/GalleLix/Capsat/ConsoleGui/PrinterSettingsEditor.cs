namespace GalleLix.Capsat.ConsoleGui;
using System.Collections.Generic;
using CommonLib.Log;

/// <summary>
/// Die Drucker Seite.
/// </summary>
internal sealed class PrinterSettingsEditor : LabelHost
{
    #region fields

    private static readonly ILog _log;
    private readonly TaskController _context;
    private GalleLix.Capsat.Logic.PrinterSettings _settings;
    private TextBoxElement _printHex;
    private TextBoxElement _printOnReady;
    private TextBoxElement _deleteScroll;
    private TextBoxElement _printAfterFile;
    private List<ListItem<GalleLix.Capsat.Logic.PrinterFilter>> _filterItems;
    private ItemGroup<GalleLix.Capsat.Logic.PrinterFilter> _listenFilter;
    private MenuPage _listenFilterSelection;
    private MenuPage _statusView;
    private ClickableElement _printFilterSelection;
    private ClickableElement _selectDataPortChoice;
    #endregion fields

    #region properties

    /// <summary>
    /// Das Kommunikationsobjekt.
    /// </summary>
    public TaskController Context { get; }

    /// <summary>
    /// Das ausdrucken Hex Datei.
    /// </summary>
    private TextBoxElement PrintHex { get; set; }

    /// <summary>
    /// Das wenn bereit ausgeben.
    /// </summary>
    private TextBoxElement PrintOnReady { get; set; }

    /// <summary>
    /// Das Löschen Auflistung.
    /// </summary>
    private TextBoxElement DeleteScroll { get; set; }

    /// <summary>
    /// Drücken empfangene Datei.
    /// </summary>
    private TextBoxElement PrintAfterFile { get; set; }

    /// <summary>
    /// Die Listenfilter.
    /// </summary>
    private ItemGroup<GalleLix.Capsat.Logic.PrinterFilter> ListenFilter { get; set; }

    /// <summary>
    /// Die Listenfilterausschnitt.
    /// </summary>
    private MenuPage ListenFilterSelection { get; set; }

    /// <summary>
    /// Die Statusausschnitt.
    /// </summary>
    private MenuPage StatusView { get; set; }

    /// <summary>
    /// Die Filterauswahl drucken.
    /// </summary>
    private ClickableElement PrintFilterSelection { get; set; }

    /// <summary>
    /// Die Datenschnittstelle auswählen.
    /// </summary>
    private ClickableElement SelectDataPortChoice { get; set; }
    #endregion properties
}
