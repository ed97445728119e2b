using System;
using FunkCommon.Renbelix;

namespace M503
{
    /// <summary>
    /// Uebersetzt zwischen den Rufen des DS100 (ClRenbelixCall, MMSI als Zahl) und den Rufen, die die Geraete
    /// untereinander und mit den Aufgaben austauschen (FunkCommon.Renbelix).
    /// </summary>
    internal static class RenbelixCallConverter
    {
        public static Mmsi MmsiOld2New(int mmsi)
        {
            return new Mmsi(mmsi);
        }

        public static int MmsiNew2Old(Mmsi mmsi)
        {
            return mmsi == null ? 0 : (int)mmsi.Value;
        }

        public static Position PositionOld2New(ClPosition pos)
        {
            Position neu = new Position();
            if (!pos.NullData)
            {
                neu.BreiteGrad = pos.Breite.Grad;
                neu.BreiteMin = pos.Breite.Min;
                neu.BreiteRichtung = pos.Breite.Richtung == ClPosition.Richtung_Liste.S ? Position.eBreiteRichtung.S : Position.eBreiteRichtung.N;
                neu.LaengeGrad = pos.Laenge.Grad;
                neu.LaengeMin = pos.Laenge.Min;
                neu.LaengeRichtung = pos.Laenge.Richtung == ClPosition.Richtung_Liste.W ? Position.eLaengeRichtung.W : Position.eLaengeRichtung.E;
            }
            if (!pos.Zeit.NullData)
            {
                neu.Zeit = pos.Zeit.DateTime;
            }
            return neu;
        }

        public static ClPosition PositionNew2Old(Position pos)
        {
            ClPosition alt = new ClPosition();
            if (pos == null)
            {
                return alt;
            }
            if (!pos.IsEmpty)
            {
                alt.Breite.Grad = pos.BreiteGrad;
                alt.Breite.Min = pos.BreiteMin;
                alt.Breite.Richtung = pos.BreiteRichtung == Position.eBreiteRichtung.S ? ClPosition.Richtung_Liste.S : ClPosition.Richtung_Liste.N;
                alt.Laenge.Grad = pos.LaengeGrad;
                alt.Laenge.Min = pos.LaengeMin;
                alt.Laenge.Richtung = pos.LaengeRichtung == Position.eLaengeRichtung.W ? ClPosition.Richtung_Liste.W : ClPosition.Richtung_Liste.E;
                alt.NullData = false;
            }
            if (!pos.IsZeitEmpty)
            {
                alt.Zeit.DateTime = pos.Zeit;
            }
            return alt;
        }

        /// <summary>der Ruf, wie ihn die anderen Geraete empfangen</summary>
        public static RenbelixCall Old2New(ClRenbelixCall alt)
        {
            RenbelixCall neu;
            switch (alt.CallType)
            {
                case Calltype_List.IndAckn:
                    neu = new CallIndividualAckn { Ackn = alt.Comply == Comply_List.Able ? eIndAckn.Able : eIndAckn.Unable, Reason = (eNoComplyReason)alt.Reason };
                    break;
                case Calltype_List.GroupCall:
                    neu = new CallGroup();
                    break;
                case Calltype_List.AllShips:
                    neu = new CallAllShips();
                    break;
                case Calltype_List.PosReq:
                    neu = new CallPositionRequest();
                    break;
                case Calltype_List.PosReqAckn:
                    neu = new CallPositionRequestAckn { Position = PositionOld2New(alt.Position) };
                    break;
                case Calltype_List.Distress:
                case Calltype_List.DistressACKN:
                case Calltype_List.DistressRelay:
                    CallDistress notruf = alt.CallType == Calltype_List.Distress ? new CallDistress() : alt.CallType == Calltype_List.DistressACKN ? new CallDistressACKN() : new CallDistressRelay();
                    notruf.MmsiDistress = MmsiOld2New(alt.MMSI_DistrShip);
                    notruf.Nature = (eDistressNature)alt.Nature;
                    notruf.Position = PositionOld2New(alt.Position);
                    neu = notruf;
                    break;
                default:
                    neu = new CallIndividual();
                    break;
            }
            neu.MmsiSender = MmsiOld2New(alt.MMSI_Sender);
            neu.MmsiEmpfaenger = alt.MMSI_Empfaenger == 0 ? Mmsi.CreateAllStation() : MmsiOld2New(alt.MMSI_Empfaenger);
            neu.Channel = alt.Channel;
            if (alt.CallType != Calltype_List.Distress && alt.CallType != Calltype_List.DistressACKN && alt.CallType != Calltype_List.DistressRelay)
            {
                neu.Priority = (ePriority)alt.Priority;
            }
            neu.CreationTime = alt.CreationTime;
            return neu;
        }

        /// <summary>ein empfangener Ruf als Ruf des DS100; null fuer Rufe, die das DS100 nicht kennt</summary>
        public static ClRenbelixCall New2Old(RenbelixCall neu)
        {
            ClRenbelixCall alt;
            switch (neu.Typ)
            {
                case eRenbelixCallTyp.Individual:
                    alt = new ClCallIndividual();
                    break;
                case eRenbelixCallTyp.IndividualACKN:
                    CallIndividualAckn ackn = (CallIndividualAckn)neu;
                    alt = new ClCallIndAckn();
                    alt.Comply = ackn.Ackn == eIndAckn.Able ? Comply_List.Able : Comply_List.Unable;
                    alt.Reason = (Reason_List)ackn.Reason;
                    break;
                case eRenbelixCallTyp.GroupCall:
                    alt = new ClCallGroupCall();
                    break;
                case eRenbelixCallTyp.AllShipsCall:
                    alt = new ClCallAllShips();
                    break;
                case eRenbelixCallTyp.PositionRequest:
                    alt = new ClCallPosReq();
                    break;
                case eRenbelixCallTyp.PositionRequestAckn:
                    alt = new ClCallPosReqAckn();
                    alt.Position = PositionNew2Old(((RenbelixCallPosition)neu).Position);
                    break;
                case eRenbelixCallTyp.Distress:
                case eRenbelixCallTyp.DistressACKN:
                case eRenbelixCallTyp.DistressRelay:
                    CallDistress notruf = (CallDistress)neu;
                    alt = neu.Typ == eRenbelixCallTyp.Distress ? new ClCallDistress() : neu.Typ == eRenbelixCallTyp.DistressACKN ? (ClRenbelixCall)new ClCallDistressACKN() : new ClCallDistressRelay();
                    alt.MMSI_DistrShip = MmsiNew2Old(notruf.MmsiDistress);
                    alt.Nature = (DistressNat_list)Math.Min((int)notruf.Nature, (int)DistressNat_list.Epirb);
                    alt.Position = PositionNew2Old(notruf.Position);
                    break;
                default:
                    return null;
            }
            alt.MMSI_Sender = MmsiNew2Old(neu.MmsiSender);
            alt.MMSI_Empfaenger = MmsiNew2Old(neu.MmsiEmpfaenger);
            alt.Channel = neu.Channel;
            alt.Priority = (Priority_List)Math.Min((int)neu.Priority, (int)Priority_List.Distress);
            alt.CreationTime = neu.CreationTime;
            return alt;
        }
    }
}
