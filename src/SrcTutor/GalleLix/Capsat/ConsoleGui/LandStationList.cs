/*
 * Declares a list view for picking a land station: a list box of LandStation items, a menu page
 * view, and a Selected station that any code can read but only this class can set.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class LandStationList : EditorView
{
    #region fields

    private readonly TaskController _context;
    private FunkCommon.Brasavio.LandStation _selected;
    private ListBoxElement<FunkCommon.Brasavio.LandStation> _landStations;
    private MenuPage _view;
    #endregion fields

    #region properties

    /// <summary>
    /// Die Landstation.
    /// </summary>
    public FunkCommon.Brasavio.LandStation Selected { get; private set; }

    /// <summary>
    /// Die LandStations.
    /// </summary>
    private ListBoxElement<FunkCommon.Brasavio.LandStation> LandStations { get; set; }

    /// <summary>
    /// Die Ansicht.
    /// </summary>
    private MenuPage LandStationView { get; set; }

    #endregion properties
}
