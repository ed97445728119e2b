namespace GalleLix.Capsat.ConsoleGui;
/// <summary>
/// Die Anzeige Einstellung Seite.
/// </summary>
internal sealed class DisplaySettingsEditor : LabelHost
{
    #region fields

    private readonly TaskController _context;
    private readonly GalleLix.Capsat.Logic.DisplaySettings _settings;
    private TextBoxElement _filterSubject;
    private TextBoxElement _filterSender;
    private TextBoxElement _filterTime;
    private MenuPage _filterSelection;
    private LabelElement _filterList;
    private TextBoxElement _addressbookCheck;
    private TextBoxElement _emailCheck;
    private TextBoxElement _faxCheck;
    private TextBoxElement _dateCheck;
    #endregion fields

    #region properties

    /// <summary>
    /// Abruf oder Einstellung Kommunikator.
    /// </summary>
    public TaskController Context { get; }

    /// <summary>
    /// Die Betreff-Überprüfung.
    /// </summary>
    private TextBoxElement FilterSubject { get; set; }

    /// <summary>
    /// Die Absender-Überprüfung.
    /// </summary>
    private TextBoxElement FilterSender { get; set; }

    /// <summary>
    /// Die Filterzeit-Überprüfung.
    /// </summary>
    private TextBoxElement FilterTime { get; set; }

    /// <summary>
    /// Die Filterausschnitt.
    /// </summary>
    private MenuPage FilterSelection { get; set; }

    /// <summary>
    /// Die Filterliste.
    /// </summary>
    private LabelElement FilterList { get; set; }

    /// <summary>
    /// Die Adressbuch-Überprüfung.
    /// </summary>
    private TextBoxElement AddressbookCheck { get; set; }

    /// <summary>
    /// Die Email-Überprüfung.
    /// </summary>
    private TextBoxElement EmailCheck { get; set; }

    /// <summary>
    /// Die Fax-Überprüfung.
    /// </summary>
    private TextBoxElement FaxCheck { get; set; }

    /// <summary>
    /// Die Datum-Überprüfung.
    /// </summary>
    private TextBoxElement DateCheck { get; set; }
    #endregion properties
}
