namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;

/// <summary>
/// Die Serielle Schnittstellen Seite.
/// </summary>
internal sealed class SerialPortsEditor : LabelHost
{
    #region fields

    private static readonly ILog _log;
    private readonly TaskController _context;
    private GalleLix.Capsat.Logic.SerialPortsSettings _settings;
    private ListItem<string> _portSelection;
    private ItemGroup<int> _baudRateSelection;
    private MenuPage[] _bufferModeLabels;
    private MenuPage[] _flowControlLabels;
    private ItemGroup<int> _dataBitsSelection;
    private ItemGroup<int> _stopBitsSelection;
    private ItemGroup<GalleLix.Capsat.Logic.PortsParity> _portsParitySelection;
    private ItemGroup<int> _bufferSelection;
    private ClickableElement _bufferModeChoice;
    private ClickableElement _flowControlChoice;
    #endregion fields

    #region properties

    /// <summary>
    /// Das Kommunikationsobjekt.
    /// </summary>
    public TaskController Context { get; }

    /// <summary>
    /// Die TIO-Schnittstelle.
    /// </summary>
    private ListItem<string> PortSelection { get; set; }

    /// <summary>
    /// Die Übertragungsrate.
    /// </summary>
    private ItemGroup<int> BaudRateSelection { get; set; }

    /// <summary>
    /// Der Puffertyp.
    /// </summary>
    private MenuPage[] BufferModeLabels { get; set; }

    /// <summary>
    /// Das FlowControl.
    /// </summary>
    private MenuPage[] FlowControlLabels { get; set; }

    /// <summary>
    /// Die Datenbits.
    /// </summary>
    private ItemGroup<int> DataBitsSelection { get; set; }

    /// <summary>
    /// Die Stoppbits.
    /// </summary>
    private ItemGroup<int> StopBitsSelection { get; set; }

    /// <summary>
    /// Die Parität.
    /// </summary>
    private ItemGroup<GalleLix.Capsat.Logic.PortsParity> PortsParitySelection { get; set; }

    /// <summary>
    /// Der Puffer.
    /// </summary>
    private ItemGroup<int> BufferSelection { get; set; }

    /// <summary>
    /// Der Puffermodus.
    /// </summary>
    private ClickableElement BufferModeChoice { get; set; }

    /// <summary>
    /// Der Flusssteuerungsmodus.
    /// </summary>
    private ClickableElement FlowControlChoice { get; set; }
    #endregion properties
}
