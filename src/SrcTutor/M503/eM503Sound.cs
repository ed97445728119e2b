namespace M503
{
    /// <summary>
    /// Enthält eine nach der Wahrscheinlichkeit des Vorkommens absteigend sortierte Liste
    /// der zu spielenden Sounds.
    /// </summary>
    public enum eM503Sound
    {
        /// <summary>
        /// Only StopSound is fixed at 0; later members number implicitly, so inserting one shifts
        /// every following value.
        /// </summary>
        StopSound = 0,
        BeepOk,
        BeepOk2,
        BeepFalsch,
        BeepFalsch2,
        BeepDoppelt,
        Beep1s,
        Beep3s,
        DistressBeep,
        DistressBeep1s,
        DistressEmpfang,
        Rauschen,
        DreherTurn,
        PttDown,
        PttUp

    }
}
