/*
 * Public serializable visibility flags for the main view, printer and distress box, plus a sound
 * switch; all of them default to false.
 */
using System;

namespace GalleLix.Capsat.Logic {
  [Serializable]
  public class GuiSettings {
    private bool capsatVisible;
    private bool printerVisible;
    private bool distressBoxVisible;
    private bool soundEnabled;

    public bool CapsatVisible { get; set; }

    public bool PrinterVisible { get; set; }

    public bool DistressBoxVisible { get; set; }

    public bool SoundEnabled { get; set; }
  }
}
