/*
 * Declares two views. ServiceProviderList shows ServiceProvider entries in a list box and exposes
 * the Selected provider, which any code can read but only the class can set. TextModeOptions
 * groups option controls tied to a MessageComposer and a task controller: a land station page,
 * three check text boxes and a selector over TextMode values. Every member it declares is private,
 * so outside code reaches it only through LabelHost.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;

/// <summary>
/// Wählt den Dienst aus.
/// </summary>
internal sealed class ServiceProviderList : EditorView
{
    #region fields

    private readonly TaskController _context;
    private FunkCommon.Brasavio.ServiceProvider _selected;
    private static readonly ILog _log;
    private ListBoxElement<FunkCommon.Brasavio.ServiceProvider> _serviceProviders;
    #endregion fields

    #region properties

    /// <summary>
    /// Dienstanbieter.
    /// </summary>
    public FunkCommon.Brasavio.ServiceProvider Selected { get; private set; }

    /// <summary>
    /// Der Service-Provider.
    /// </summary>
    private ListBoxElement<FunkCommon.Brasavio.ServiceProvider> ServiceProviders { get; set; }
    #endregion properties
}

/// <summary>
/// Both _composer and _context are readonly, so the composer and controller are fixed for the
/// lifetime of the object.
/// </summary>
internal sealed class TextModeOptions : LabelHost
{
    #region fields

    private readonly MessageComposer _composer;
    private readonly TaskController _context;
    private MenuPage _landStation;
    private TextBoxElement _gmdssCheck;
    private TextBoxElement _satellitePhoneCheck;
    private TextBoxElement _pzdmCheck;
    /// <summary>
    /// A selector over TextMode values, kept apart from the three check boxes above it.
    /// </summary>
    private ItemGroup<GalleLix.Capsat.Logic.TextMode> _gmdssSelector;
    #endregion fields

    #region properties

    private TaskController Context { get; }

    /// <summary>
    /// Die Landstation.
    /// </summary>
    private MenuPage LandStation { get; set; }

    /// <summary>
    /// Die Textmodus-Überprüfung.
    /// </summary>
    private TextBoxElement GmdssCheck { get; set; }

    /// <summary>
    /// Die BGAN-Fall-Überprüfung.
    /// </summary>
    private TextBoxElement SatellitePhoneCheck { get; set; }

    /// <summary>
    /// Die C-Netz-Überprüfung.
    /// </summary>
    private TextBoxElement PzdmCheck { get; set; }

    /// <summary>
    /// Die TxtModus.
    /// </summary>
    private ItemGroup<GalleLix.Capsat.Logic.TextMode> GmdssSelector { get; set; }

    #endregion properties
}
