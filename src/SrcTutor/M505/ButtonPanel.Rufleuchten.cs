using System;
using System.Windows.Forms;
using MisaTor.PaintControls;
using M505;

namespace M505;

/// <summary>
/// Zusammenfassung für Rufleuchten.
/// </summary>
internal sealed partial class ButtonPanel : PaintUserControl
{
    private Action<eM505Ereignis> keyPressed;
    public event Action<eM505Ereignis> KeyPressed
    {
        add { this.keyPressed += value; }
        remove { this.keyPressed -= value; }
    }

    private Action<eM505Ereignis, TurnEventArgs> turnChanged;
    public event Action<eM505Ereignis, TurnEventArgs> TurnChanged
    {
        add { this.turnChanged += value; }
        remove { this.turnChanged -= value; }
    }

    #region Properties

    /// <summary>
    /// Gibt an ob auf Distress geschaltet wurde
    /// </summary>
    public bool Highlighted { get; set; }

    /// <summary>
    /// Lampenzustand EIN oder AUS für blinken !
    /// </summary>
    public bool Enabled { get; set; }

    /// <summary>
    /// Flag damit das Blinken deaktiviert werden kann
    /// <para>Notwendig für Ausleuchten bei Lampentest</para>
    /// </summary>
    public bool IsReady { get; }

    /// <summary>
    /// Setzt das Blink-Intervall in ms
    /// </summary>
    public int Level { private get; set; }

    /// <summary>
    /// Ob die Rufleuchten sichtbar sind
    /// </summary>
    public bool Blinking { get; set; }
    /// <summary>
    /// Für Automatischen -/Distress Rufeingang
    /// </summary>
    public bool Flashing { get; set; }
    #endregion
}
