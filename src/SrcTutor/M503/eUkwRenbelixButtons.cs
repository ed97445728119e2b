/*
 * Button and control events for two panels: implicit values run from Digit0 (0) to Speaker_Down
 * (48), then Empty (99) and the menu names.
 */
namespace M503
{

    public enum eUkwRenbelixButtons
    {
        // UKW-Buttons
        Digit0,
        Digit1,
        Digit2,
        Digit3,
        Digit4,
        Digit5,
        Digit6,
        Digit7,
        Digit8,
        Digit9,
        KeyA,
        KeyBackspace,
        KeyUpArrow,
        KeyDownArrow,
        B_LINKS,
        B_RECHTS,
        B_CALL_AND_ENT,
        B_CALL,
        Enter,
        Clear,
        B_KEIN,
        B_DISTRESS_DOWN,
        B_DISTRESS_UP,
        B_DISTRESS_1S,
        B_DISTRESS_5S,

        // SP100-Buttons
        C16,
        Dial,
        Dial_Hilo,
        CallButton,
        CallButton_1s,
        CallButton_3s,
        Dimmer,
        Dual,
        Hilo,
        Hilo_Scan3s,
        Up,
        Down,
        SqlChanged,
        VolChanged,
        Power_C16,
        Power,
        Scan,
        Scan_1s,
        Scan_3s,
        Speaker_Speak,
        Speaker_Release,
        Speaker_HiLo,
        Speaker_Up,
        Speaker_Down,

        /// <summary>
        /// Empty is pinned to 99, clear of the implicit range ending at 48.
        /// </summary>
        Empty = 99,

        // Namen der DS100-Tasten in den Menues
        B_0 = Digit0, B_1 = Digit1, B_2 = Digit2, B_3 = Digit3, B_4 = Digit4, B_5 = Digit5, B_6 = Digit6, B_7 = Digit7, B_8 = Digit8, B_9 = Digit9, B_ENT = Enter,
        /// <summary>
        /// B_0 to B_9 equal Digit0 to Digit9 (0 to 9) and B_ENT equals Enter (18), so a switch
        /// cannot list both names as cases. B_ACK restarts at 100, so B_Hauptmenue is 106.
        /// </summary>
        B_ACK = 100, B_STERN, B_RAUTE, B_Punkt, B_Komma, B_Pfeil_Liste_wechseln, B_Hauptmenue
    }

}
