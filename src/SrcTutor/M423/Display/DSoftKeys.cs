/*
 * Holds the state of a soft key row. There are four read-only key slots, SoftKey1 to SoftKey4, and
 * a freeze state with an IsFreezed flag, a freeze counter and a System.Timers.Timer. Layout values
 * for line width, line factor and the current key sit beside the key list. A Paint event is
 * declared for listeners, and HasItems and TakesMoreThanFourPlaces are read-only flags.
 */
using System.Collections.Generic;
using System.Timers;


namespace M423.Display {
  public class DSoftKeys {
    #region Felder
    private readonly List<DSoftKey> softKeys;

    /// <summary>
    /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not on the thread that started
    /// it.
    /// </summary>
    private Timer freezeTimer;

    private readonly object syncRoot;
    private bool isFreezed;
    private bool hasItems;
    private bool takesMoreThanFourPlaces;
    private int freezeCount;

    private float lineFactor;

    private const float WidthKeyCount = 2.5f;

    private const float LabelFactor = 1.2f;

    private float lineWidth;

    private int currentKey;
    #endregion Felder

    #region Konstruktoren

    public event System.Action Paint;
    #endregion Konstruktoren

    #region Properties

    public bool IsFreezed {
      get;
      set;
    }

    public DSoftKey SoftKey1
    {
      get;
    }

    public DSoftKey SoftKey2
    {
      get;
    }

    public DSoftKey SoftKey3
    {
      get;
    }

    public DSoftKey SoftKey4
    {
      get;
    }

    /// <summary>
    /// Gibt an, ob mind. ein SoftKey gefüllt ist
    /// </summary>
    public bool HasItems {
      get;
    }

    public bool TakesMoreThanFourPlaces {
      get;
    }
    #endregion Properties
  }
}
