namespace GalleLix.Capsat.ConsoleGui;
internal sealed class ViewSettings : Dialog
{
    #region fields

    private readonly TaskController _context;
    private TitledContainer _container;
    private MessageComposer _lastSelection;
    private Marker _lastPath;
    private LabelElement _transferPosition;
    #endregion fields

    #region properties

    /// <summary>
    /// Das Kommunikationsobjekt.
    /// </summary>
    public TaskController Context { get; }

    /// <summary>
    /// Die Dateiauswahl.
    /// </summary>
    private MessageComposer LastSelection { get; set; }

    /// <summary>
    /// Der letzte Pfad.
    /// </summary>
    private Marker LastPath { get; set; }
    #endregion properties
}
