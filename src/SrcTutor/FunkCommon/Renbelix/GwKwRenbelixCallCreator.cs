/*
 * Builds randomized sample calls for each eRenbelixCallTyp, with random Mmsi identifiers,
 * positions, areas, priorities and channel frequencies, and derives replies or relays from an
 * existing call. Each builder fills a GwKwRenbelixCall through an object initializer and then
 * calls SetFrequencies, which reads the Priority and Destination just set to pick channels.
 * GetRenbelixCall and GetZufallsRuf dispatch to those builders by a given or a random call type.
 * CreateAnswerIfPossible and CreateDistressRelayOfDistress start from a serializer clone of the
 * incoming call and rewrite its type, mode, addresses and acknowledge fields. All randomness is
 * drawn from one shared Random field.
 */
using CommonLib.Generics;
using FunkCommon.Renbelix.Channels;
using System;
using System.Collections.Generic;

namespace FunkCommon.Renbelix
{
    public static class GwKwRenbelixCallCreator
    {
        /// <summary>
        /// Selects the number range and padding in GetMmsi; GetZufallsEnum&lt;MmsiTypen&gt; picks
        /// uniformly among these three members.
        /// </summary>
        public enum MmsiTypen
        {
            CoastStation=0,
            Group=1,
            Ship=2,
        }

        /// <summary>
        /// Swaps the receive and transmit values of both frequency pairs in place, so calling it
        /// twice restores the original call. Nothing else in this class calls it, and the answer
        /// builders below copy frequencies unchanged, so a caller must swap explicitly if needed.
        /// </summary>
        public static void ChangeRxTx(GwKwRenbelixCall renbelixCall)
        {
            var h1 = renbelixCall.RxRenbelixFrequency;
            renbelixCall.RxRenbelixFrequency = renbelixCall.TxRenbelixFrequency;
            renbelixCall.TxRenbelixFrequency = h1;
            var b1 = renbelixCall.RxWorkFrequency;
            renbelixCall.RxWorkFrequency = renbelixCall.TxWorkFrequency;
            renbelixCall.TxWorkFrequency = b1;
        }

        /// <summary>
        /// Maps a requested call type to its builder; defaultMmsi becomes the cloned Destination
        /// only for the types that take an addressee (test, individual, polling and position calls
        /// and their acknowledgements). Any type not listed, such as DirectDial, falls through to a
        /// new all-ships call.
        /// </summary>
        public static GwKwRenbelixCall GetRenbelixCall(eRenbelixCallTyp renbelixCallTyp, Renbelix.Mmsi defaultMmsi)
        {
            switch (renbelixCallTyp)
            {
                case eRenbelixCallTyp.AllShipsCall:
                    return GetAllShipsCall();
                case eRenbelixCallTyp.Test:
                    return GetTest(defaultMmsi);
                case eRenbelixCallTyp.TestAckn:
                    return GetTestAckn(defaultMmsi);
                case eRenbelixCallTyp.Distress:
                    return GetDistressCall();
                case eRenbelixCallTyp.DistressACKN:
                    return GetDistressAckn();
                case eRenbelixCallTyp.DistressRelay:
                    return GetDistressRelay();
                case eRenbelixCallTyp.DistressRelayACKN:
                    return GetDistressRelayAckn();
                case eRenbelixCallTyp.GeographicCall:
                    return GetGeographic();
                case eRenbelixCallTyp.GroupCall:
                    return GetGroupCall();
                case eRenbelixCallTyp.Individual:
                    return GetIndividual(defaultMmsi);
                case eRenbelixCallTyp.IndividualACKN:
                    return GetIndividualAckn(defaultMmsi);
                case eRenbelixCallTyp.PollingRequest:
                    return GetPollingRequest(defaultMmsi);
                case eRenbelixCallTyp.PollingRequestAckn:
                    return GetPollingRequestAckn(defaultMmsi);
                case eRenbelixCallTyp.PositionReport:
                    return GetPositionReport(defaultMmsi);
                case eRenbelixCallTyp.PositionReportAckn:
                    return GetPositionReportAckn(defaultMmsi);
                case eRenbelixCallTyp.PositionRequest:
                    return GetPositionRequest(defaultMmsi);
                case eRenbelixCallTyp.PositionRequestAckn:
                    return GetPositionRequestAckn(defaultMmsi);
                default:
                    return GetAllShipsCall();
            }
        }

        /// <summary>
        /// Decides by building a full answer and discarding it, so it costs one serializer clone
        /// plus the random draws of CreateAnswerIfPossible.
        /// </summary>
        public static bool CanCreateAnswer(GwKwRenbelixCall renbelixCall)
        {
            return CreateAnswerIfPossible(renbelixCall) != null;
        }

        /// <summary>
        /// Returns a modified copy of the call as its reply, or null for call types without an
        /// answer rule. The switch reads the original's CallType while all writes go to the clone,
        /// so the incoming call is left untouched. Frequencies, priority and any field not assigned
        /// in a case keep the values of the original.
        /// </summary>
        public static GwKwRenbelixCall CreateAnswerIfPossible(GwKwRenbelixCall renbelixCall)
        {
            var rv = SerializeHelper.CloneBySerializer<GwKwRenbelixCall>(renbelixCall);
            switch (renbelixCall.CallType)
            {
                // A distress acknowledgement gets an Mmsi built from an empty string as
                // destination and a freshly drawn random coast station as sender, rather than
                // reversing the original addresses.
                case eRenbelixCallTyp.Distress:
                    rv.CallType = eRenbelixCallTyp.DistressACKN;
                    rv.Mode = TeleCommandMode.DistressAckn;
                    rv.Destination = new Renbelix.Mmsi("");
                    rv.Sender = GetMmsi(MmsiTypen.CoastStation);
                    rv.Acknowledge = Acknowledge.ReplyOrAcknowledge;
                    break;

                case eRenbelixCallTyp.DistressRelay:
                    rv.CallType = eRenbelixCallTyp.DistressRelayACKN;
                    rv.Mode = TeleCommandMode.DistressAckn;
                    rv.Destination = new Renbelix.Mmsi("");
                    rv.Sender = GetMmsi(MmsiTypen.CoastStation);
                    rv.Acknowledge = Acknowledge.ReplyOrAcknowledge;
                    break;
                // DirectDial keeps its call type; only the mode changes to telephony and sender
                // and destination are swapped, each as a clone so the reply shares no Mmsi object
                // with the original.
                case eRenbelixCallTyp.DirectDial:
                    rv.CallType = eRenbelixCallTyp.DirectDial;
                    rv.Mode = TeleCommandMode.SsbTelephony;
                    rv.Acknowledge = Acknowledge.ReplyOrAcknowledge;
                    rv.Sender = renbelixCall.Destination.Clone();
                    rv.Destination = renbelixCall.Sender.Clone();
                    break;
                // The acknowledgement keeps the original Mode and only adds AbleToComply as second
                // command.
                case eRenbelixCallTyp.Individual:
                    rv.CallType = eRenbelixCallTyp.IndividualACKN;
                    rv.Command2 = TeleCommand2.AbleToComply;
                    rv.Sender = renbelixCall.Destination.Clone();
                    rv.Destination = renbelixCall.Sender.Clone();
                    rv.Acknowledge = Acknowledge.ReplyOrAcknowledge;
                    break;

                // The three position-related replies take a position from RenbelixCallCreator
                // rather than this class's GetZufallsPosition, then swap the addresses.
                case eRenbelixCallTyp.PositionRequest:
                    rv.CallType = eRenbelixCallTyp.PositionRequestAckn;
                    rv.Position = RenbelixCallCreator.GetZufallsPosition();
                    rv.Sender = renbelixCall.Destination.Clone();
                    rv.Destination = renbelixCall.Sender.Clone();
                    rv.Acknowledge = Acknowledge.ReplyOrAcknowledge;
                    break;

                case eRenbelixCallTyp.PositionReport:
                    rv.CallType = eRenbelixCallTyp.PositionReportAckn;
                    rv.Position = RenbelixCallCreator.GetZufallsPosition();
                    rv.Sender = renbelixCall.Destination.Clone();
                    rv.Destination = renbelixCall.Sender.Clone();
                    rv.Acknowledge = Acknowledge.ReplyOrAcknowledge;
                    break;

                case eRenbelixCallTyp.PollingRequest:
                    rv.CallType = eRenbelixCallTyp.PollingRequestAckn;
                    rv.Position = RenbelixCallCreator.GetZufallsPosition();
                    rv.Sender = renbelixCall.Destination.Clone();
                    rv.Destination = renbelixCall.Sender.Clone();
                    rv.Acknowledge = Acknowledge.ReplyOrAcknowledge;
                    break;

                case eRenbelixCallTyp.Test:
                    rv.CallType = eRenbelixCallTyp.TestAckn;
                    rv.Sender = renbelixCall.Destination.Clone();
                    rv.Destination = renbelixCall.Sender.Clone();
                    rv.Acknowledge = Acknowledge.ReplyOrAcknowledge;
                    break;

                // Acknowledgement types and any other type yield null here, which is what makes
                // CanCreateAnswer return false for them.
                default:
                    return null;
            }
            return rv;
        }

        /// <summary>
        /// Turns a distress call into a distress relay sent by a random coast station to an empty
        /// destination, requesting acknowledgement; every other input type returns null. The
        /// DistressMmsi, Position and DistressNature of the original survive through the clone.
        /// </summary>
        public static GwKwRenbelixCall CreateDistressRelayOfDistress(GwKwRenbelixCall renbelixCall)
        {
            var rv = SerializeHelper.CloneBySerializer<GwKwRenbelixCall>(renbelixCall);
            switch (renbelixCall.CallType)
            {
                case eRenbelixCallTyp.Distress:
                    rv.CallType = eRenbelixCallTyp.DistressRelay;
                    rv.Mode = TeleCommandMode.DistressRelaySsbTelephony;
                    rv.Destination = new Renbelix.Mmsi("");
                    rv.Sender = GetMmsi(MmsiTypen.CoastStation);
                    rv.Acknowledge = Acknowledge.Request;
                    break;
                default:
                    return null;
            }
            return rv;
        }

        /// <summary>
        /// One instance shared by every random draw in this class, so successive calls continue one
        /// sequence instead of seeding new generators.
        /// </summary>
        private readonly static Random Zufall = new Random();

        /// <summary>
        /// May return any of the three kinds, including a Group number.
        /// </summary>
        public static Renbelix.Mmsi GetMmsi()
        {
            return GetMmsi(GetZufallsEnum<MmsiTypen>());
        }

        /// <summary>
        /// Next(0, 2) yields 0 or 1, giving an even chance of a ship or a coast station and never a
        /// group.
        /// </summary>
        public static Renbelix.Mmsi GetMmsiInd()
        {
            return GetMmsi(Zufall.Next(0, 2) == 0 ? MmsiTypen.Ship : MmsiTypen.CoastStation);
        }

        /// <summary>
        /// Each range is a random multiple of ten added to a fixed base, so the last digit is
        /// always 0, and the result is left-padded with zeros to nine characters where shorter.
        /// </summary>
        public static Renbelix.Mmsi GetMmsi(MmsiTypen typ)
        {
            string rv;
            switch (typ)
            {
                case MmsiTypen.CoastStation:
                    // Next(1, 999) yields 1 to 998; e.g. 5 gives 2110050, padded to "002110050".
                    // The whole range runs from "002110010" to "002119980".
                    rv = ((Zufall.Next(1, 999) * 10) + 2110000).ToString().PadLeft(9, '0');
                    break;
                case MmsiTypen.Group:
                    // Next(1, 9999) yields 1 to 9998; e.g. 7 gives 21100070, padded to
                    // "021100070".
                    rv = ((Zufall.Next(1, 9999) * 10) + 21100000).ToString().PadLeft(9, '0');
                    break;
                default:
                    // Ship and any other value land here: Next(1, 99999) yields 1 to 99998, giving
                    // 211000010 to 211999980, already nine digits, so no padding is applied.
                    rv = ((Zufall.Next(1, 99999) * 10) + 211000000).ToString();
                    break;
            }
            return new Renbelix.Mmsi(rv);
        }

        /// <summary>
        /// Degrees are drawn from 0 to 89 for both latitude and longitude, minutes from 0 to 59,
        /// and the fractional part in thousandths from 0.000 to 0.999, e.g. 437 becomes 0.437m. The
        /// hemisphere enums are drawn uniformly and Zeit is stamped with the current UTC time.
        /// </summary>
        public static Position GetZufallsPosition()
        {
            return new Position
            {
                BreiteGrad = Zufall.Next(0, 90),
                BreiteMin = Zufall.Next(0, 60),
                BreiteDecimal = (decimal)Zufall.Next(0, 1000) / 1000m,
                BreiteRichtung = GetZufallsEnum<Position.eBreiteRichtung>(),
                LaengeGrad = Zufall.Next(0, 90),
                LaengeMin = Zufall.Next(0, 60),
                LaengeDecimal = (decimal)Zufall.Next(0, 1000) / 1000m,
                LaengeRichtung = GetZufallsEnum<Position.eLaengeRichtung>(),
                Zeit = DateTime.UtcNow
            };
        }

        /// <summary>
        /// Corner degrees run from 0 to 89 and the deltas from 1 to 9, so an area never has zero
        /// extent in either direction.
        /// </summary>
        public static GeographicArea GetZufallsGeographicArea()
        {
            return new GeographicArea
            {
                LatDegrees = Zufall.Next(0, 90),
                LatDelta = Zufall.Next(1, 10),
                LatDirection = GetZufallsEnum<Position.eBreiteRichtung>(),
                LonDegrees = Zufall.Next(0, 90),
                LonDelta = Zufall.Next(1, 10),
                LonDirection = GetZufallsEnum<Position.eLaengeRichtung>(),
            };
        }

        /// <summary>
        /// Builds a call of a random type, addressing those that take a recipient to empfaenger.
        /// When the drawn type has no case here (for example Test, TestAckn or DistressRelayACKN),
        /// the method calls itself to draw again, so it returns only once a listed type comes up.
        /// </summary>
        public static GwKwRenbelixCall GetZufallsRuf(Renbelix.Mmsi empfaenger)
        {
            GwKwRenbelixCall rv;
            switch (GetZufallsEnum<eRenbelixCallTyp>())
            {
                case eRenbelixCallTyp.Distress:
                    rv = GetDistressCall();
                    break;
                case eRenbelixCallTyp.DistressACKN:
                    rv = GetDistressAckn();
                    break;
                case eRenbelixCallTyp.DistressRelay:
                    rv = GetDistressRelay();
                    break;
                case eRenbelixCallTyp.Individual:
                    rv = GetIndividual(empfaenger);
                    break;
                case eRenbelixCallTyp.IndividualACKN:
                    rv = GetIndividualAckn(empfaenger);
                    break;
                case eRenbelixCallTyp.GroupCall:
                    rv = GetGroupCall();
                    break;
                case eRenbelixCallTyp.AllShipsCall:
                    rv = GetAllShipsCall();
                    break;
                case eRenbelixCallTyp.GeographicCall:
                    rv = GetGeographic();
                    break;
                case eRenbelixCallTyp.PositionRequest:
                    rv = GetPositionRequest(empfaenger);
                    break;
                case eRenbelixCallTyp.PositionRequestAckn:
                    rv = GetPositionRequestAckn(empfaenger);
                    break;
                case eRenbelixCallTyp.PositionReport:
                    rv = GetPositionReport(empfaenger);
                    break;
                case eRenbelixCallTyp.PositionReportAckn:
                    rv = GetPositionReportAckn(empfaenger);
                    break;
                case eRenbelixCallTyp.PollingRequest:
                    rv = GetPollingRequest(empfaenger);
                    break;
                case eRenbelixCallTyp.PollingRequestAckn:
                    rv = GetPollingRequestAckn(empfaenger);
                    break;
                default:
                    {
                        rv = GetZufallsRuf(empfaenger);
                        break;
                    }
            }
            return rv;
        }

        /// <summary>
        /// Priority is any value except Distress, so SetFrequencies never takes the distress branch
        /// and chooses the channel from whether the cloned destination is individual.
        /// </summary>
        public static GwKwRenbelixCall GetIndividual(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.Individual)
            {
                Mode = TeleCommandMode.SsbTelephony,
                AdditionalInfo = AdditionalInfo.WorkFrequency,
                Acknowledge = Acknowledge.Request,
                Priority = GetZufallsEnum(ePriority.Distress),
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// Mirrors GetIndividual, differing only in call type and the ReplyOrAcknowledge flag; the
        /// sender is random and not derived from any earlier call.
        /// </summary>
        public static GwKwRenbelixCall GetIndividualAckn(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.IndividualACKN)
            {
                Mode = TeleCommandMode.SsbTelephony,
                AdditionalInfo = AdditionalInfo.WorkFrequency,
                Acknowledge = Acknowledge.ReplyOrAcknowledge,
                Priority = GetZufallsEnum(ePriority.Distress),
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// No Destination is assigned, and the priority excludes Distress, Routine and Business, so
        /// SetFrequencies goes to its non-distress branch and reads whatever Destination the
        /// constructor leaves.
        /// </summary>
        public static GwKwRenbelixCall GetAllShipsCall()
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.AllShipsCall)
            {
                Mode = TeleCommandMode.SsbTelephony,
                AdditionalInfo = AdditionalInfo.WorkFrequency,
                Acknowledge = Acknowledge.CallOrEndOfSequence,
                Priority = GetZufallsEnum(ePriority.Distress, ePriority.Routine, ePriority.Business),
                Sender = GetMmsiInd()
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// Priority excludes Distress, Urgency and Safety; the destination is a random Group-range
        /// number.
        /// </summary>
        public static GwKwRenbelixCall GetGroupCall()
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.GroupCall)
            {
                Mode = TeleCommandMode.SsbTelephony,
                AdditionalInfo = AdditionalInfo.WorkFrequency,
                Acknowledge = Acknowledge.CallOrEndOfSequence,
                Priority = GetZufallsEnum(ePriority.Distress, ePriority.Urgency, ePriority.Safety),
                Sender = GetMmsiInd(),
                Destination = GetMmsi(MmsiTypen.Group)
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// The same Mmsi instance is stored as both DistressMmsi and Sender, so the ship in
        /// distress is the one sending. Distress priority makes SetFrequencies pick the all-ships
        /// calling channel and the distress working channel without reading Destination, which is
        /// never set here.
        /// </summary>
        public static GwKwRenbelixCall GetDistressCall()
        {
            var mmsi = GetMmsi(MmsiTypen.Ship);
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.Distress)
            {
                AdditionalInfo = AdditionalInfo.Position,
                Acknowledge = Acknowledge.Request,
                Priority = ePriority.Distress,
                Position = GetZufallsPosition(),
                DistressMmsi = mmsi,
                Sender = mmsi,
                DistressNature = GetZufallsEnum<eDistressNature>(),
                Mode = TeleCommandMode.SsbTelephony
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// Unlike a reply built by CreateAnswerIfPossible, the distressed ship and the
        /// acknowledging coast station are independent random numbers, not linked to any existing
        /// distress call.
        /// </summary>
        public static GwKwRenbelixCall GetDistressAckn()
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.DistressACKN)
            {
                AdditionalInfo = AdditionalInfo.Position,
                Acknowledge = Acknowledge.ReplyOrAcknowledge,
                Priority = ePriority.Distress,
                Position = GetZufallsPosition(),
                DistressMmsi = GetMmsi(MmsiTypen.Ship),
                Sender = GetMmsi(MmsiTypen.CoastStation),
                DistressNature = GetZufallsEnum<eDistressNature>(),
                Mode = TeleCommandMode.SsbTelephony
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// Distressed ship and relaying sender are two separate random ship numbers; no Destination
        /// is set.
        /// </summary>
        public static GwKwRenbelixCall GetDistressRelay()
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.DistressRelay)
            {
                AdditionalInfo = AdditionalInfo.Position,
                Acknowledge = Acknowledge.CallOrEndOfSequence,
                Priority = ePriority.Distress,
                Position = GetZufallsPosition(),
                DistressMmsi = GetMmsi(MmsiTypen.Ship),
                Sender = GetMmsi(MmsiTypen.Ship),
                DistressNature = GetZufallsEnum<eDistressNature>(),
                Mode = TeleCommandMode.SsbTelephony
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// Built exactly like GetDistressRelay except for the call type.
        /// </summary>
        public static GwKwRenbelixCall GetDistressRelayAckn()
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.DistressRelayACKN)
            {
                AdditionalInfo = AdditionalInfo.Position,
                Acknowledge = Acknowledge.CallOrEndOfSequence,
                Priority = ePriority.Distress,
                Position = GetZufallsPosition(),
                DistressMmsi = GetMmsi(MmsiTypen.Ship),
                Sender = GetMmsi(MmsiTypen.Ship),
                DistressNature = GetZufallsEnum<eDistressNature>(),
                Mode = TeleCommandMode.SsbTelephony
            };
            SetFrequencies(rv);
            return rv;
        }

        public static GwKwRenbelixCall GetGeographic()
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.GeographicCall)
            {
                Mode = TeleCommandMode.SsbTelephony,
                AdditionalInfo = AdditionalInfo.WorkFrequency,
                Acknowledge = Acknowledge.CallOrEndOfSequence,
                Sender = GetMmsiInd(),
                Priority = GetZufallsEnum(ePriority.Distress),
                Area = GetZufallsGeographicArea()
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// Safety priority makes SetFrequencies read Destination, here the clone of empfaenger.
        /// </summary>
        public static GwKwRenbelixCall GetPositionReport(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.PositionReport)
            {
                Mode = TeleCommandMode.Data,
                AdditionalInfo = AdditionalInfo.Position,
                Position = GetZufallsPosition(),
                Acknowledge = Acknowledge.CallOrEndOfSequence,
                Priority = ePriority.Safety,
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// Carries no Position, unlike the request acknowledgement produced by
        /// CreateAnswerIfPossible.
        /// </summary>
        public static GwKwRenbelixCall GetPositionReportAckn(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.PositionReportAckn)
            {
                Mode = TeleCommandMode.Data,
                AdditionalInfo = AdditionalInfo.Position,
                Acknowledge = Acknowledge.ReplyOrAcknowledge,
                Priority = ePriority.Routine,
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// No Mode is assigned, so it keeps whatever the constructor sets.
        /// </summary>
        public static GwKwRenbelixCall GetPositionRequest(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.PositionRequest)
            {
                AdditionalInfo = AdditionalInfo.Position,
                Priority = ePriority.Routine,
                Acknowledge = Acknowledge.Request,
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        public static GwKwRenbelixCall GetPositionRequestAckn(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.PositionRequestAckn)
            {
                Mode = TeleCommandMode.Polling,
                AdditionalInfo = AdditionalInfo.Position,
                Acknowledge = Acknowledge.ReplyOrAcknowledge,
                Priority = ePriority.Routine,
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// AdditionalInfo is NoInformation and no position is attached; the acknowledgement builder
        /// below sets Position as its additional info.
        /// </summary>
        public static GwKwRenbelixCall GetPollingRequest(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.PollingRequest)
            {
                Mode = TeleCommandMode.Polling,
                AdditionalInfo = AdditionalInfo.NoInformation,
                Acknowledge = Acknowledge.Request,
                Priority = ePriority.Routine,
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        public static GwKwRenbelixCall GetPollingRequestAckn(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.PollingRequestAckn)
            {
                Mode = TeleCommandMode.Polling,
                AdditionalInfo = AdditionalInfo.Position,
                Acknowledge = Acknowledge.ReplyOrAcknowledge,
                Priority = ePriority.Routine,
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// Routine priority with an individual destination leads SetFrequencies to the individual
        /// calling channel, provided empfaenger counts as individual.
        /// </summary>
        public static GwKwRenbelixCall GetTest(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.Test)
            {
                Mode = TeleCommandMode.Test,
                Acknowledge = Acknowledge.Request,
                Priority = ePriority.Routine,
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        public static GwKwRenbelixCall GetTestAckn(Renbelix.Mmsi empfaenger)
        {
            var rv = new GwKwRenbelixCall(eRenbelixCallTyp.TestAckn)
            {
                Mode = TeleCommandMode.Test,
                Acknowledge = Acknowledge.ReplyOrAcknowledge,
                Priority = ePriority.Routine,
                Sender = GetMmsiInd(),
                Destination = empfaenger.Clone()
            };
            SetFrequencies(rv);
            return rv;
        }

        /// <summary>
        /// Must run after Priority and Destination are set, because both steer the choice. Distress
        /// priority always uses the all-ships calling channel with the distress working channel.
        /// Otherwise a non-individual destination uses the all-ships calling channel and an
        /// individual one the individual calling channel, both with the ITU working channel. Each
        /// chosen channel's receive and transmit frequencies are copied onto the call as they are.
        /// </summary>
        public static void SetFrequencies(GwKwRenbelixCall renbelixCall)
        {
            ChannelItem renbelixChannel;
            ChannelItem workChannel;
            if (renbelixCall.Priority == ePriority.Distress)
            {
                renbelixChannel = ChannelFactory.GetRenbelixAllShipsChannel();
                workChannel = ChannelFactory.GetDistressChannel();
            }
            else
            {
                // Destination is dereferenced only on this branch, so a call without Destination
                // needs Distress priority to reach it safely or must have one set by the
                // constructor.
                if (!renbelixCall.Destination.IsIndividual())
                {
                    renbelixChannel = ChannelFactory.GetRenbelixAllShipsChannel();
                    workChannel = ChannelFactory.GetItuChannel();
                }
                else
                {
                    renbelixChannel = ChannelFactory.GetRenbelixIndividualChannel();
                    workChannel = ChannelFactory.GetItuChannel();
                }
            }
            renbelixCall.RxRenbelixFrequency = renbelixChannel.RxFrequency;
            renbelixCall.TxRenbelixFrequency = renbelixChannel.TxFrequency;
            renbelixCall.RxWorkFrequency = workChannel.RxFrequency;
            renbelixCall.TxWorkFrequency = workChannel.TxFrequency;
        }

        /// <summary>
        /// Picks an index from 0 to the member count minus one into Enum.GetValues, giving each
        /// declared member an equal chance.
        /// </summary>
        private static T GetZufallsEnum<T>()
        {
            var rv = Zufall.Next(0, Enum.GetValues(typeof(T)).Length);
            var rvEnum = (T)Enum.GetValues(typeof(T)).GetValue(rv);
            return rvEnum;
        }

        /// <summary>
        /// Redraws until the value is not in exclude, so callers must leave at least one member
        /// allowed or the loop never ends. A call with no arguments excludes nothing and behaves
        /// like the overload above; with one excluded member out of n, the loop takes n/(n-1) draws
        /// on average.
        /// </summary>
        private static T GetZufallsEnum<T>(params T[] exclude)
        {
            var ex = new HashSet<T>(exclude);
            T rvEnum;
            do
            {
                var rv = Zufall.Next(0, Enum.GetValues(typeof(T)).Length);
                rvEnum = (T)Enum.GetValues(typeof(T)).GetValue(rv);
            } while (ex.Contains(rvEnum));
            return rvEnum;
        }
    }
}
