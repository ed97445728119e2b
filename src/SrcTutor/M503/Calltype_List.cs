namespace M503
{
    /// <summary>
    /// Aufruftyp
    /// </summary>
    public enum Calltype_List : byte
    {    /// <summary>
     /// individueller Aufruf
     /// </summary>
        Individual = 1,
        /// <summary>
        /// Bestätigung eines Aufrufes
        /// </summary>
        IndAckn = 2,
        /// <summary>
        /// Gruppenaufruf
        /// </summary>
        GroupCall = 3,
        /// <summary>
        /// Aufruf aller Schiffe (Kanal 70)
        /// </summary>
        AllShips = 4,
        /// <summary>
        /// Positionsanforderung
        /// </summary>
        PosReq = 5,
        /// <summary>
        /// Bestätigung des Positionsanforderung
        /// </summary>
        PosReqAckn = 6,
        /// <summary>
        /// Seenotruf
        /// </summary>
        Distress = 7,
        DistressACKN = 8,
        DistressRelay = 9,
        // Namen, unter denen die Ruf-Klassen die Typen fuehren
        IndividualCall = Individual, IndividualCallAckn = IndAckn, GeneralCall = AllShips, PositionRequest = PosReq, PositionReport = PosReqAckn, DistressCall = Distress, DistressCallAck = DistressACKN, SelfDistressRelayCall = DistressRelay


    }
}
