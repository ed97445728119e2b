/*
 * Enumerates input events: presses, releases and timed holds of distress, soft and microphone
 * keys, plus knob turns and speed variants.
 */
namespace M330.Gui
{
    public enum ActionM330
    {
        /// <summary>
        /// None is value 0, the enum's default.
        /// </summary>
        None,
        Distress_Down,  Distress_Down_3s,  Distress_Up,
        SoftKey1_Down,  SoftKey1_Up,
        SoftKey2_Down,  SoftKey2_Up,
        SoftKey3_Down,  SoftKey3_Up,
        SoftKey4_Down,  SoftKey4_Up,

        Channel16,      Channel16_1s,      Channel16_3s,      Channel16_Up,
        TurnEnter,      TurnEnter_1s,      TurnEnter_1s_MicHiLo,     TurnLeft,     TurnRight, Menu, Clear,
        Left,           Left_Speed,
        Right,          Right_Speed,
        ChUp,           ChUp_Speed,
        ChDown,         ChDown_Speed,
                        Enter,
        MicChUp,        MicChUp_Speed,
        MicChDown,      MicChDown_Speed,
        MicHiLo,
        MicTx_Down,     MicTx_Up,

        /// <summary>
        /// Placed at int.MaxValue so it equals no sequentially numbered member.
        /// </summary>
        BlockAll = int.MaxValue
    }
}
