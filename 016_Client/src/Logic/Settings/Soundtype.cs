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
    }
}
