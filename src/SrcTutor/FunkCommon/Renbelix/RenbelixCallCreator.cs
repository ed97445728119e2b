/*
 * Builds randomized calls of each call type and derives acknowledgement calls from received ones,
 * drawing every random choice from one shared generator. The per-type builders compose the same
 * helpers: a sender MMSI from GetMmsiInd or GetMmsi, a random priority, and a channel that
 * GetZufallsChannel derives from that sender and priority. GetRenbelixCall dispatches a requested
 * type to its builder, and GetZufallsRuf dispatches a randomly drawn type. CanCreateAnswer and
 * CreateAnswerIfPossible together decide whether an incoming call gets a reply and build that
 * reply.
 */
using System;
namespace FunkCommon.Renbelix
{
    public static class RenbelixCallCreator
    {
        #region MemberN
        /// <summary>
        /// Every random draw in the class (MMSIs, channels, positions, enum values) comes from this
        /// single static generator.
        /// </summary>
        private static readonly Random zufall = new Random();

        /// <summary>
        /// Selects which number pattern GetMmsi produces: coast station, group, or ship.
        /// </summary>
        public enum eMMSI_Typen
        {
            Kuestenfunkstelle, Group, Schiff
        }
        #endregion

        #region StandardCreator
        /// <summary>
        /// Maps a requested type to its builder; a_defaultMMSI becomes the receiver only for the
        /// addressed types (individual, polling and position calls), and the other builders ignore
        /// it. Types without a case, Test among them, fall to the default and get a bare
        /// CallAllShips with none of the randomized fields set.
        /// </summary>
        public static RenbelixCall GetRenbelixCall(eRenbelixCallTyp a_renbelixCallTyp, Mmsi a_defaultMMSI)
        {
            RenbelixCall returnCall;
            switch (a_renbelixCallTyp)
            {
                case eRenbelixCallTyp.AllShipsCall: returnCall = GetAllShipsCall(); break;
                case eRenbelixCallTyp.Distress: returnCall = GetDistressCall(); break;
                case eRenbelixCallTyp.DistressACKN: returnCall = GetDistressAckn(); break;
                case eRenbelixCallTyp.DistressRelay: returnCall = GetDistressRelay(); break;
                case eRenbelixCallTyp.DistressRelayACKN: returnCall = GetDistressRelayAckn(); break;
                case eRenbelixCallTyp.GeographicCall: returnCall = GetGeographic(); break;
                case eRenbelixCallTyp.GroupCall: returnCall = GetGroupCall(); break;
                case eRenbelixCallTyp.Individual: returnCall = GetIndividual(a_defaultMMSI); break;
                case eRenbelixCallTyp.IndividualACKN: returnCall = GetIndividualACKN(a_defaultMMSI); break;
                case eRenbelixCallTyp.PollingRequest: returnCall = GetPollingRequest(a_defaultMMSI); break;
                case eRenbelixCallTyp.PollingRequestAckn: returnCall = GetPollingRequestAckn(a_defaultMMSI); break;
                case eRenbelixCallTyp.PositionReport: returnCall = GetPositionReport(a_defaultMMSI); break;
                case eRenbelixCallTyp.PositionReportAckn: returnCall = GetPositionReportAckn(a_defaultMMSI); break;
                case eRenbelixCallTyp.PositionRequest: returnCall = GetPositionRequest(a_defaultMMSI); break;
                case eRenbelixCallTyp.PositionRequestAckn: returnCall = GetPositionRequestAckn(a_defaultMMSI); break;
                default: returnCall = new CallAllShips(); break;
            }
            return returnCall;
        }

        /// <summary>
        /// Decides from the call type alone whether a reply is offered. Distress, Individual, the
        /// position and polling requests, PositionReport and Test return true; everything else
        /// returns false.
        /// </summary>
        public static bool CanCreateAnswer(RenbelixCall renbelixCall)
        {
            switch (renbelixCall.Typ)
            {
                case eRenbelixCallTyp.Distress:
                case eRenbelixCallTyp.Individual:
                case eRenbelixCallTyp.PositionRequest:
                case eRenbelixCallTyp.PositionReport:
                case eRenbelixCallTyp.PollingRequest:
                case eRenbelixCallTyp.Test:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns null when the type has no answer case. Each `as` cast yields null if the call's
        /// runtime class does not match its Typ, and that null is what reaches the acknowledgement
        /// constructor.
        /// </summary>
        public static RenbelixCall CreateAnswerIfPossible(RenbelixCall a_renbelixCall)
        {
            RenbelixCall returnCall = null;
            switch (a_renbelixCall.Typ)
            {
                case eRenbelixCallTyp.Distress:
                    // The distress acknowledgement comes from a freshly drawn coast station and is
                    // then readdressed to all stations.
                    returnCall = new CallDistressACKN(GetMmsi(eMMSI_Typen.Kuestenfunkstelle), a_renbelixCall as CallDistress);
                    returnCall.MmsiEmpfaenger = Mmsi.CreateAllStation();
                    break;
                case eRenbelixCallTyp.DistressRelay:
                    // A relay is answered only when it names a receiver; that receiver is passed
                    // as the first constructor argument of the acknowledgement. An empty receiver
                    // leaves returnCall null.
                    if (!a_renbelixCall.MmsiEmpfaenger.IsEmpty())
                    {
                        returnCall = new CallDistressRelayAckn(a_renbelixCall.MmsiEmpfaenger, a_renbelixCall as CallDistressRelay);
                    }
                    break;
                case eRenbelixCallTyp.Individual:
                    returnCall = new CallIndividualAckn(a_renbelixCall as CallIndividual);
                    break;
                case eRenbelixCallTyp.PositionRequest:
                    // The acknowledgement's position is a new random one from GetZufallsPosition
                    // and is not taken from the request.
                    returnCall = new CallPositionRequestAckn(a_renbelixCall as CallPositionRequest) { Position = GetZufallsPosition() };
                    break;
                case eRenbelixCallTyp.PositionReport:
                    returnCall = new CallPositionReportAckn(a_renbelixCall as CallPositionReport);
                    break;
                case eRenbelixCallTyp.PollingRequest:
                    returnCall = new CallPollingRequestAckn(a_renbelixCall as CallPollingRequest);
                    break;
                case eRenbelixCallTyp.Test:
                    returnCall = new CallTestAckn(a_renbelixCall as CallTest);
                    break;
                default:break;
            }
            return returnCall;
        }

        /// <summary>
        /// Each of the three MMSI kinds is equally likely, because GetZufallsEnum picks a uniform
        /// index over the enum values.
        /// </summary>
        public static Mmsi GetMmsi()
        {
            return GetMmsi(GetZufallsEnum<eMMSI_Typen>());
        }

        /// <summary>
        /// Next(0, 2) returns 0 or 1, so ship and coast station are each drawn half the time; a
        /// group number is never produced here.
        /// </summary>
        public static Mmsi GetMmsiInd()
        {
            if (zufall.Next(0, 2) == 0)
            {
                return GetMmsi(eMMSI_Typen.Schiff);
            }
            else
            {
                return GetMmsi(eMMSI_Typen.Kuestenfunkstelle);
            }
        }

        /// <summary>
        /// Next's upper bound is exclusive, and every result is multiplied by 10, so each MMSI ends
        /// in 0.
        /// </summary>
        public static Mmsi GetMmsi(eMMSI_Typen typ)
        {
            string MMSI;
            switch (typ)
            {
                case eMMSI_Typen.Kuestenfunkstelle:
                    // n runs 1..998; for n = 5, 5*10 + 2110000 = 2110050, which has seven digits
                    // and is padded to "002110050".
                    MMSI = (zufall.Next(1, 999) * 10 + 2110000).ToString().PadLeft(9, '0');
                    break;
                case eMMSI_Typen.Group:
                    // n runs 1..9998, giving 21100010..21199980; these have eight digits and are
                    // padded with one leading zero, for example "021100010".
                    MMSI = (zufall.Next(1, 9999) * 10 + 21100000).ToString().PadLeft(9, '0');
                    break;
                default:
                    // n runs 1..99998, giving 211000010..211999980, which already have nine
                    // digits, so no padding is applied.
                    MMSI = (zufall.Next(1, 99999) * 10 + 211000000).ToString();
                    break;
            }
            return new Mmsi(MMSI);
        }

        /// <summary>
        /// Picks a channel from priority first, then from the sender. Both arrays are rebuilt on
        /// every call.
        /// </summary>
        public static int GetZufallsChannel(Mmsi absender, ePriority p)
        {
            int channel;
            int[] KuFuStKanaele = new int[] { 14, 24, 25, 26, 27, 71, 74 };
            int[] allChannels = new int[] { 6, 8, 10, 11, 12, 13, 69, 72, 77 };
            // Distress, urgency and safety priority always force channel 16, whoever the sender
            // is.
            if (p == ePriority.Distress || p == ePriority.Urgency || p == ePriority.Safety)
            {
                channel = 16;
            }
            else if (absender.IsKuFuSt())
            {
                // Next(0, Length) yields an index from 0 to Length - 1, so every listed channel
                // can be chosen and the array is never overrun.
                channel = KuFuStKanaele[zufall.Next(0, KuFuStKanaele.Length)];
            }
            else
            {
                channel = allChannels[zufall.Next(0, allChannels.Length)];
            }
            return channel;
        }

        /// <summary>
        /// Degrees are 0..89 for both latitude and longitude, and minutes are 0..59. The decimal
        /// part is a thousandth step from 0.000 to 0.999; a draw of 437 gives 0.437. Zeit is
        /// stamped with the current UTC time.
        /// </summary>
        public static Position GetZufallsPosition()
        {
            return new Position()
            {
                BreiteGrad = zufall.Next(0, 90),
                BreiteMin = zufall.Next(0, 60),
                BreiteDecimal = ((decimal)zufall.Next(0, 1000)) / 1000,
                BreiteRichtung = GetZufallsEnum<Position.eBreiteRichtung>(),
                LaengeGrad = zufall.Next(0, 90),
                LaengeMin = zufall.Next(0, 60),
                LaengeDecimal = ((decimal)zufall.Next(0, 1000)) / 1000,
                LaengeRichtung = GetZufallsEnum<Position.eLaengeRichtung>(),
                Zeit = DateTime.UtcNow
            };
        }

        /// <summary>
        /// Draws a random call type and builds it with empfaenger as receiver where the type is
        /// addressed.
        /// </summary>
        public static RenbelixCall GetZufallsRuf(Mmsi empfaenger)
        {
            RenbelixCall returnCall;
            switch (GetZufallsEnum<eRenbelixCallTyp>())
            {
                case eRenbelixCallTyp.Distress: returnCall = GetDistressCall(); break;
                case eRenbelixCallTyp.DistressACKN: returnCall = GetDistressAckn(); break;
                case eRenbelixCallTyp.DistressRelay: returnCall = GetDistressRelay(); break;
                case eRenbelixCallTyp.Individual: returnCall = GetIndividual(empfaenger); break;
                case eRenbelixCallTyp.IndividualACKN: returnCall = GetIndividualACKN(empfaenger); break;
                case eRenbelixCallTyp.GroupCall: returnCall = GetGroupCall(); break;
                case eRenbelixCallTyp.AllShipsCall: returnCall = GetAllShipsCall(); break;
                case eRenbelixCallTyp.GeographicCall: returnCall = GetGeographic(); break;
                case eRenbelixCallTyp.PositionRequest: returnCall = GetPositionRequest(empfaenger); break;
                case eRenbelixCallTyp.PositionRequestAckn: returnCall = GetPositionRequestAckn(empfaenger); break;
                case eRenbelixCallTyp.PositionReport: returnCall = GetPositionReport(empfaenger); break;
                case eRenbelixCallTyp.PositionReportAckn: returnCall = GetPositionReportAckn(empfaenger); break;
                case eRenbelixCallTyp.PollingRequest: returnCall = GetPollingRequest(empfaenger); break;
                case eRenbelixCallTyp.PollingRequestAckn: returnCall = GetPollingRequestAckn(empfaenger); break;
                // Types without a case, such as Test and DistressRelayACKN, trigger a fresh draw
                // through recursion. Those types are therefore never returned, and the method only
                // ends once a handled type is drawn.
                default:
                    returnCall = GetZufallsRuf(empfaenger); break;
            }
            return returnCall;
        }

        /// <summary>
        /// Priority and sender are set before the channel because GetZufallsChannel reads both of
        /// them. Reordering these lines would hand it unset values.
        /// </summary>
        public static RenbelixCall GetIndividual(Mmsi empfaenger)
        {
            RenbelixCall returnCall = new CallIndividual();
            returnCall.Priority = GetZufallsEnum<ePriority>();
            returnCall.MmsiSender = GetMmsiInd();
            returnCall.MmsiEmpfaenger = empfaenger;
            returnCall.Channel = GetZufallsChannel(returnCall.MmsiSender, returnCall.Priority);
            return returnCall;
        }

        public static RenbelixCall GetIndividualACKN(Mmsi empfaenger)
        {
            CallIndividualAckn returnCall = new CallIndividualAckn();
            returnCall.Priority = GetZufallsEnum<ePriority>();
            returnCall.MmsiSender = GetMmsiInd();
            returnCall.MmsiEmpfaenger = empfaenger;
            returnCall.Channel = GetZufallsChannel(returnCall.MmsiSender, returnCall.Priority);
            // The acknowledgement value is drawn uniformly from eIndAckn, independent of any
            // individual call.
            returnCall.Ackn = GetZufallsEnum<eIndAckn>();
            return returnCall;
        }

        /// <summary>
        /// The receiver is never set, so it keeps the CallAllShips default.
        /// </summary>
        public static RenbelixCall GetAllShipsCall()
        {
            RenbelixCall returnCall = new CallAllShips();
            returnCall.Priority = GetZufallsEnum<ePriority>();
            returnCall.MmsiSender = GetMmsiInd();
            returnCall.Channel = GetZufallsChannel(returnCall.MmsiSender, returnCall.Priority);
            return returnCall;
        }

        public static RenbelixCall GetGroupCall()
        {
            RenbelixCall returnCall = new CallGroup();
            returnCall.Priority = GetZufallsEnum<ePriority>();
            returnCall.MmsiSender = GetMmsiInd();
            // The receiver always uses the group pattern, for example "021100010".
            returnCall.MmsiEmpfaenger = GetMmsi(eMMSI_Typen.Group);
            returnCall.Channel = GetZufallsChannel(returnCall.MmsiSender, returnCall.Priority);
            return returnCall;
        }

        /// <summary>
        /// A distress call always uses channel 16 and a ship sender. The distressed vessel is the
        /// sender itself, set from the sender's Clone. Priority is not assigned here.
        /// </summary>
        public static RenbelixCall GetDistressCall()
        {
            CallDistress returnCall = new CallDistress();
            returnCall.Channel = 16;
            returnCall.MmsiSender = GetMmsi(eMMSI_Typen.Schiff);
            returnCall.MmsiDistress = returnCall.MmsiSender.Clone();
            returnCall.Position = GetZufallsPosition();
            returnCall.Nature = GetZufallsEnum<eDistressNature>();
            return returnCall;
        }

        /// <summary>
        /// The acknowledging coast station and the distressed ship are drawn independently, so the
        /// acknowledgement refers to no generated distress call.
        /// </summary>
        public static RenbelixCall GetDistressAckn()
        {
            return new CallDistressACKN()
            {
                Channel = 16,
                MmsiSender = GetMmsi(eMMSI_Typen.Kuestenfunkstelle),
                MmsiDistress = GetMmsi(eMMSI_Typen.Schiff),
                Position = GetZufallsPosition(),
                Nature = GetZufallsEnum<eDistressNature>()
            };
        }

        /// <summary>
        /// The relaying station may be a ship or a coast station. The distressed ship is drawn
        /// separately, and no receiver is assigned.
        /// </summary>
        public static RenbelixCall GetDistressRelay()
        {
            return new CallDistressRelay()
            {
                Channel = 16,
                MmsiSender = GetMmsiInd(),
                MmsiDistress = GetMmsi(eMMSI_Typen.Schiff),
                Position = GetZufallsPosition(),
                Nature = GetZufallsEnum<eDistressNature>()
            };
        }

        /// <summary>
        /// Like GetDistressAckn, this uses channel 16, a coast-station sender and an independently
        /// drawn distressed ship, with the receiver built from an empty string.
        /// </summary>
        public static RenbelixCall GetDistressRelayAckn()
        {
            return new CallDistressRelayAckn()
            {
                Channel = 16,
                MmsiSender = GetMmsi(eMMSI_Typen.Kuestenfunkstelle),
                MmsiDistress = GetMmsi(eMMSI_Typen.Schiff),
                MmsiEmpfaenger = new Mmsi(""),
                Position = GetZufallsPosition(),
                Nature = GetZufallsEnum<eDistressNature>()
            };
        }

        /// <summary>
        /// Only priority, sender and channel are randomized; no area or receiver is set here.
        /// </summary>
        public static RenbelixCall GetGeographic()
        {
            CallGeographic returnCall = new CallGeographic();
            returnCall.Priority = GetZufallsEnum<ePriority>();
            returnCall.MmsiSender = GetMmsiInd();
            returnCall.Channel = GetZufallsChannel(returnCall.MmsiSender, returnCall.Priority);
            return returnCall;
        }

        /// <summary>
        /// Neither priority nor channel is assigned, so both keep the CallPollingRequest defaults.
        /// </summary>
        public static RenbelixCall GetPollingRequest(Mmsi empfaenger)
        {
            return new CallPollingRequest()
            {
                MmsiSender = GetMmsiInd(),
                MmsiEmpfaenger = empfaenger
            };
        }

        public static RenbelixCall GetPollingRequestAckn(Mmsi empfaenger)
        {
            return new CallPollingRequestAckn()
            {
                MmsiSender = GetMmsiInd(),
                MmsiEmpfaenger = empfaenger
            };
        }

        /// <summary>
        /// Carries a random position in addition to the sender and receiver.
        /// </summary>
        public static RenbelixCall GetPositionReport(Mmsi empfaenger)
        {
            return new CallPositionReport()
            {
                MmsiSender = GetMmsiInd(),
                MmsiEmpfaenger = empfaenger,
                Position = GetZufallsPosition()
            };
        }

        public static RenbelixCall GetPositionReportAckn(Mmsi empfaenger)
        {
            return new CallPositionReportAckn()
            {
                MmsiSender = GetMmsiInd(),
                MmsiEmpfaenger = empfaenger,
                Position = GetZufallsPosition()
            };
        }

        /// <summary>
        /// Carries no position; CreateAnswerIfPossible supplies one when acknowledging.
        /// </summary>
        public static RenbelixCall GetPositionRequest(Mmsi empfaenger)
        {
            return new CallPositionRequest()
            {
                MmsiSender = GetMmsiInd(),
                MmsiEmpfaenger = empfaenger
            };
        }

        public static RenbelixCall GetPositionRequestAckn(Mmsi empfaenger)
        {
            return new CallPositionRequestAckn()
            {
                MmsiSender = GetMmsiInd(),
                MmsiEmpfaenger = empfaenger,
                Position = GetZufallsPosition()
            };
        }

        /// <summary>
        /// Built like the polling request, with a random ship or coast sender and the given
        /// receiver.
        /// </summary>
        public static RenbelixCall GetTest(Mmsi empfaenger)
        {
            return new CallTest()
            {
                MmsiSender = GetMmsiInd(),
                MmsiEmpfaenger = empfaenger
            };
        }

        public static RenbelixCall GetTestAckn(Mmsi empfaenger)
        {
            return new CallTestAckn()
            {
                MmsiSender = GetMmsiInd(),
                MmsiEmpfaenger = empfaenger
            };
        }

        /// <summary>
        /// Picks a uniformly random index into Enum.GetValues(typeof(T)), so each defined value,
        /// aliases included, is one equally likely slot. T must be an enum type, because
        /// Enum.GetValues throws ArgumentException otherwise.
        /// </summary>
        private static T GetZufallsEnum<T>()
        {
            int eIndex = zufall.Next(0, Enum.GetValues(typeof(T)).Length);
            return (T)Enum.GetValues(typeof(T)).GetValue(eIndex);
        }
        #endregion
    }
}
