using HC4500.Logic.SeitenB.Rx;


internal sealed class RxPageState
{

    string _currentText;
    RxPageSoftKeyTypes _currentSoftKeyType;
    bool _hasPreviewSofkey = false;
    /// <summary>
    /// Starts as three null labels until assigned.
    /// </summary>
    string[] _previewSoftKeyLabels = new string[3];
    ViewPageSoftKeyTypes _currentViewSoftKeyType;
    AcknPageSoftKeyTypes _currentAcknSoftKeyType;
    bool _isReceived;

    #region Public-Properties

    /// <summary>
    /// Gibt den Text der Eintragsseite wieder.
    /// bzw. setzt ihm.
    /// </summary>
    public string Title
    {
        // Title returns the stored text, which is null until set.
        get { return _currentText; }
        set
        {
            _currentText = value;
        }
    }

    /// <summary>
    /// Gibt den aktuell aktiven Funktionstypen eines vertikalen
    /// Softkeys wider bzw. setzt ihn.
    /// </summary>
    public RxPageSoftKeyTypes RxSoftKeys
    {
        get { return _currentSoftKeyType; }
        set
        {
            _currentSoftKeyType = value;
        }
    }

    /// <summary>
    /// IsEnabled reads and writes the preview-softkey flag, which starts false.
    /// </summary>
    public bool IsEnabled
    {
        get { return _hasPreviewSofkey; }
        set
        {
            _hasPreviewSofkey = value;
        }
    }

    /// <summary>
    /// Gibt die Beschriftung der einzelnen Softkeys wieder.
    /// </summary>
    public string[] Options
    {
        // Returns the stored array itself, so changing an element changes this state. The setter
        // accepts any length, or null.
        get { return _previewSoftKeyLabels; }
        set
        {
            _previewSoftKeyLabels = value;
        }
    }

    /// <summary>
    /// Gibt den Typ der SoftKey eines Eintrages wieder, wenn er in der View
    /// aufgerufen wird bzw. setzt ihn.
    /// </summary>
    public ViewPageSoftKeyTypes ViewSoftKeys
    {
        get { return _currentViewSoftKeyType; }
        set
        {
            _currentViewSoftKeyType = value;
        }
    }

    /// <summary>
    /// Gibt den Typ der SoftKey beim Aufruf eines Eintrages in der Ackn-Seite
    /// wieder bzw. setzt ihn.
    /// </summary>
    public AcknPageSoftKeyTypes AcknSoftKeys
    {
        get { return _currentAcknSoftKeyType; }
        set
        {
            _currentAcknSoftKeyType = value;
        }
    }

    /// <summary>
    /// IsVisible reads and writes the received flag, which starts false.
    /// </summary>
    public bool IsVisible
    {
        get { return _isReceived; }
        set
        {
            _isReceived = value;
        }
    }

    #endregion //Public-Properties

}
