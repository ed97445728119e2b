namespace GalleLix.Capsat.ConsoleGui;
using System.Collections.Generic;
using CommonLib.Log;

/// <summary>
/// Die Übertragung Seite.
/// </summary>
internal sealed class MailComposer : LabelHost, IMessageHandler
{
    #region fields

    private static readonly ILog _log;
    private bool _isSending;
    private readonly TaskController _context;
    private FunkCommon.Brasavio.MailData _mailData;
    private readonly GalleLix.Capsat.Logic.TransmitSettings _transmitSettings;
    private readonly string _title;
    private MenuPage _recipientView;
    private LabelElement _recipientSelection;
    private LabelElement _recipientEntrySection;
    private MenuPage _fileView;
    private TextBoxElement _fileSelection;
    private MenuPage _priorityView;
    private ItemGroup<FunkCommon.Brasavio.BrasavioPriority> _prioritySelection;
    private TextBoxElement _reverseCharge;
    private TextBoxElement _directPrint;
    private TextBoxElement _printLocal;
    private MenuPage _messageView;
    private LabelElement _messagePositions;
    private LabelElement _localityPosition;
    private ClickableElement _cNetTransmitChoice;
    private ClickableElement _tenTransmitChoice;
    #endregion fields

    #region properties

    /// <summary>
    /// Das Adressbuch.
    /// </summary>
    private List<GalleLix.Capsat.Logic.Addressbook.AddressbookEntry> AddressBook { get; }

    /// <summary>
    /// Überprüfen Sie, ob Abonnement verfügbar ist.
    /// </summary>
    private bool HasSubscription { get; }

    /// <summary>
    /// Überprüfen Sie, ob Generic-Brasavio-Dienste verfügbar sind.
    /// </summary>
    private bool IsGenericBrasavio { get; }

    /// <summary>
    /// Erhält oder legt das Kommunikatorobjekt fest.
    /// </summary>
    public TaskController Context { get; }

    /// <summary>
    /// Die E-Mail-Daten.
    /// </summary>
    private FunkCommon.Brasavio.MailData MailData { get; set; }

    /// <summary>
    /// Der Empfängerausschnitt.
    /// </summary>
    private MenuPage RecipientView { get; set; }

    /// <summary>
    /// Die Empfängerauswahl.
    /// </summary>
    private LabelElement RecipientSelection { get; set; }

    /// <summary>
    /// Der Empfängereintragungsabschnitt.
    /// </summary>
    private LabelElement RecipientEntrySection { get; set; }

    /// <summary>
    /// Der Dateiausschnitt.
    /// </summary>
    private MenuPage FileView { get; set; }

    /// <summary>
    /// Die Dateieingabe.
    /// </summary>
    private TextBoxElement FileSelection { get; set; }

    /// <summary>
    /// Der Prioritätsausschnitt.
    /// </summary>
    private MenuPage PriorityView { get; set; }

    /// <summary>
    /// Die Prioritätenauswahl.
    /// </summary>
    private ItemGroup<FunkCommon.Brasavio.BrasavioPriority> PrioritySelection { get; set; }

    /// <summary>
    /// Die Überleitungseingabe.
    /// </summary>
    private TextBoxElement ReverseCharge { get; set; }

    /// <summary>
    /// Das direkte Drucken.
    /// </summary>
    private TextBoxElement DirectPrint { get; set; }

    /// <summary>
    /// Lokal drucken.
    /// </summary>
    private TextBoxElement PrintLocal { get; set; }

    /// <summary>
    /// Der Meldungsausschnitt.
    /// </summary>
    private MenuPage MessageView { get; set; }

    #endregion properties
}
