/*
 * Internal enum of sound cue identifiers, covering beeps, PTT events, and key, call and error
 * tones.
 */
namespace M330.Logic {
    enum SoundType {
        BeepOk,
        Beep1S,
        BeepFalsch,
        BeepDouble,
        BeepTripple,
        beepTrippleFalse,
        DistressSendenKurz,
        DistressSendenLang,
        StartRauschen,
        DistressKlappe,
        PttDown,
        PttUp,
        EnterTurn,
        PhoneRing,
        /// <summary>
        /// The trailing comma after NumberInput is legal in C# enums and adds no member.
        /// </summary>
        PttReleased, FrqUpDown, NormalKey, EscapeKey, VerbindungssignalUebertragen, VerbindungssignalEmpfangen, OperatingMessage, Connecting, Connected, Ring, ErrorTone, SoftKeyLoud, SoftKeySoft, Antwortruf, ShortEvent, NumberInput,
    }
}
