/*
 * Internal identifiers for sounds the logic can request, such as beeps, distress sounds and
 * PttDown/PttUp cues.
 */
namespace M423.Logic
{
    internal enum SoundType
    {
        BeepOk,
        Beep1S,
        BeepFalsch,
        BeepDouble,
        BeepTripple,
        DistressSendenKurz,
        DistressSendenLang,
        StartRauschen,
        DistressKlappe,
        PttDown,
        PttUp
    }
}
