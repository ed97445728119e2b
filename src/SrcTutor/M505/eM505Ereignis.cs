/*
 * Members carry implicit values counted from zero in declaration order, so their position fixes
 * the number each one stands for.
 */
#nullable restore
using System.Runtime.CompilerServices;
using M505.einstellungen;

namespace M505
{
    /// <summary>
    /// Ereignisse am M505 - Funkgerät, gesammelt in einem enum -Typ
    /// </summary>
    public enum eM505Ereignis
    {
        /// <summary>
        /// empty is 0, so default(eM505Ereignis) and an unset field both read as empty.
        /// </summary>
        empty,
        Up,
        Down,
        Power_0s,
        Power_1s,
        Power_1s_und_Mic_Hl,
        Power_1s_und_16,
        HL,
        Scan,
        Scan_1s,
        Dial,
        Dial_1s,

        /// <summary>
        /// Values run on without gaps: Distress_ButtonDown is 12, Menu 16, and the last member
        /// Ptt_Up is 38; inserting a member above shifts every later value.
        /// </summary>
        Distress_ButtonDown,
        Distress_1PlusSec,
        Distress_5s,
        Distress_ButtonUp,

        Menu, 

        Clr, 
        Clr_1s,

        Hail,    

        IC,

        C16,
        C16_1s,
        C16_3s,
        C16_Up,
        Enter,
        Enter_Up,
        Enter_1s,

        HL_und_DIAL,
        HL_und_16C,
        HL_und_Up,
        HL_und_Down,
        HL_und_Scan_1s, 
        HL_und_Scan_3s,
        
        Mic_Up,
        Mic_Down,
        Mic_HL,
        Ptt_Down,
        Ptt_Up,
    }
}
