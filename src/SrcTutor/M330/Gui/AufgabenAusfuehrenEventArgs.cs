using System;

namespace M330.Gui {
    /// <summary>
    /// Aktionen, die eine Aufgabe am Funkgerät auslöst.
    /// </summary>
    public enum Aufgabenaktionen {
        FunkGeraetPowerOn,
        FunkGeraetPowerOff
    }

    /// <summary>
    /// Eine Aufgabe lässt das Funkgerät eine Aktion ausführen (NewFunkM330.AufgabenAusführen).
    /// </summary>
    public class AufgabenAusführenEventArgs : EventArgs {
        public AufgabenAusführenEventArgs(Aufgabenaktionen action) {
            Action = action;
        }

        public Aufgabenaktionen Action { get; }
    }
}
