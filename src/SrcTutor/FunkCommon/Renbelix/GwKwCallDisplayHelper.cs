/*
 * Turns a GwKwRenbelixCall into a multi-line display text. CreateDescription picks the distress
 * layout for the four distress types and the default layout for all others. Each layout is a
 * sequence of "Label: value" lines, each filled by one Create* helper that maps an enum or field
 * to fixed text. Unknown enum values never throw: they give an empty string or a fallback such as
 * "No info". The extension methods ToKhzDisplayString, ToLatitudeDisplayString and
 * ToLongitudeDisplayString format frequencies and positions for these lines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace FunkCommon.Renbelix
{
    public static class GwKwCallDisplayHelper
    {
        public static string CreateDescription(GwKwRenbelixCall renbelixCall)
        {
            // The listed non-distress types and any type not listed at all end up with the same
            // default layout.
            switch (renbelixCall.CallType)
            {
                case eRenbelixCallTyp.Individual:
                case eRenbelixCallTyp.IndividualACKN:
                case eRenbelixCallTyp.GroupCall:
                case eRenbelixCallTyp.AllShipsCall:
                case eRenbelixCallTyp.DirectDial:
                case eRenbelixCallTyp.Test:
                case eRenbelixCallTyp.TestAckn:
                case eRenbelixCallTyp.PollingRequest:
                case eRenbelixCallTyp.PollingRequestAckn:
                case eRenbelixCallTyp.PositionRequest:
                case eRenbelixCallTyp.PositionRequestAckn:
                case eRenbelixCallTyp.PositionReport:
                case eRenbelixCallTyp.PositionReportAckn:
                case eRenbelixCallTyp.GeographicCall:
                    return CreateDefaultDescription(renbelixCall);

                case eRenbelixCallTyp.Distress:
                case eRenbelixCallTyp.DistressACKN:
                case eRenbelixCallTyp.DistressRelay:
                case eRenbelixCallTyp.DistressRelayACKN:
                    return CreateDistressDescription(renbelixCall);
            }

            return CreateDefaultDescription(renbelixCall);
        }

        /// <summary>
        /// The default layout has nine labelled lines; frequency and additional info each take a
        /// label line followed by a value line indented four spaces.
        /// </summary>
        private static string CreateDefaultDescription(GwKwRenbelixCall renbelixCall)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Type: " + CreateType(renbelixCall));
            sb.AppendLine("From: " + CreateSender(renbelixCall));
            sb.AppendLine("To: " + CreateDestination(renbelixCall));
            sb.AppendLine("Priority/Category: " + CreatePriority(renbelixCall));
            sb.AppendLine("Message: " + CreateMessage(renbelixCall));
            sb.AppendLine("Command: " + CreateTeleCommand(renbelixCall));
            sb.AppendLine("Ackn: " + CreateAckn(renbelixCall));
            sb.AppendLine("Renbelix Frequency: ");
            sb.AppendLine("    " + CreateRenbelixFrequency(renbelixCall));
            sb.AppendLine("Additional Info: ");
            sb.AppendLine("    " + CreateAdditionalInfo(renbelixCall));
            return sb.ToString();
        }

        /// <summary>
        /// Unlike the default layout, this one leaves out the Ackn and Additional Info lines and
        /// adds the distress MMSI, position and time.
        /// </summary>
        private static string CreateDistressDescription(GwKwRenbelixCall renbelixCall)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Type: " + CreateType(renbelixCall));
            sb.AppendLine("From: " + CreateSender(renbelixCall));
            sb.AppendLine("To: " + CreateDestination(renbelixCall));
            sb.AppendLine("Priority/Category: " + CreatePriority(renbelixCall));
            sb.AppendLine("Message: " + CreateMessage(renbelixCall));
            sb.AppendLine("Command: " + CreateTeleCommand(renbelixCall));
            sb.AppendLine("Renbelix Frequency: ");
            sb.AppendLine("    " + CreateRenbelixFrequency(renbelixCall));
            sb.AppendLine("Distress Mmsi: " + CreateDistressMmsi(renbelixCall));
            sb.AppendLine("Position: " + CreatePositionInfo(renbelixCall));
            sb.AppendLine("Time: " + CreatePositionTimeInfo(renbelixCall));
            return sb.ToString();
        }

        /// <summary>
        /// Divides by 1000.0 so fractions are kept, formats two decimals with the "en" culture so
        /// the separator is always a dot, and then drops one trailing zero: 2187500 gives
        /// "2187.50", then "2187.5"; 2182000 gives "2182.00", then "2182.0"; 12345678 gives
        /// "12345.68".
        /// </summary>
        public static string ToKhzDisplayString(this int frequencyInHz)
        {
            var kHz = frequencyInHz / 1000.0;
            string asString = kHz.ToString("F2", new CultureInfo("en"));
            if (asString.EndsWith("0"))
                asString = asString.Substring(0, asString.Length - 1);
            return asString;
        }

        /// <summary>
        /// Shows the sender number as stored, with no check for an empty MMSI.
        /// </summary>
        public static string CreateSender(GwKwRenbelixCall renbelixCall)
        {
            return renbelixCall.Sender.Nr;
        }

        /// <summary>
        /// An empty destination is shown as "Geographic Area" when an area is set and as "All
        /// Stations" otherwise; e.g. an empty destination with a non-empty Area gives "Geographic
        /// Area".
        /// </summary>
        public static string CreateDestination(GwKwRenbelixCall renbelixCall)
        {
            if (renbelixCall.Destination.IsEmpty())
            {
                return renbelixCall.Area.IsEmpty == false ? "Geographic Area" : "All Stations";
            }

            return renbelixCall.Destination.Nr;
        }

        /// <summary>
        /// These labels are separate from each call class's typAsString, e.g. AllShipsCall shows
        /// "All Station" here; any unlisted type gives an empty string.
        /// </summary>
        public static string CreateType(GwKwRenbelixCall renbelixCall)
        {
            switch (renbelixCall.CallType)
            {
                case eRenbelixCallTyp.Individual:
                    return "Individual";

                case eRenbelixCallTyp.IndividualACKN:
                    return "Individual Ackn.";

                case eRenbelixCallTyp.GroupCall:
                    return "Group Call";

                case eRenbelixCallTyp.DirectDial:
                    return "Phone Call";

                case eRenbelixCallTyp.Distress:
                    return "Distress";

                case eRenbelixCallTyp.DistressACKN:
                    return "Distress Ackn.";

                case eRenbelixCallTyp.DistressRelay:
                    return "Distress Relay";

                case eRenbelixCallTyp.DistressRelayACKN:
                    return "Distress Relay Ackn.";

                case eRenbelixCallTyp.PollingRequest:
                    return "Polling";

                case eRenbelixCallTyp.PollingRequestAckn:
                    return "Polling Ackn.";

                case eRenbelixCallTyp.PositionRequest:
                    return "Position Request";

                case eRenbelixCallTyp.PositionRequestAckn:
                    return "Position Request Ackn.";

                case eRenbelixCallTyp.PositionReport:
                    return "Position Report";

                case eRenbelixCallTyp.AllShipsCall:
                    return "All Station";

                case eRenbelixCallTyp.GeographicCall:
                    return "Geogr.Area";

                case eRenbelixCallTyp.Test:
                    return "Test";

                case eRenbelixCallTyp.TestAckn:
                    return "Test Ackn.";

                case eRenbelixCallTyp.PositionReportAckn:
                    return "Position Rep. Ackn.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Unlike RenbelixCall.PrioritaetAsString, an unknown priority gives an empty string
        /// instead of throwing.
        /// </summary>
        public static string CreatePriority(GwKwRenbelixCall renbelixCall)
        {
            switch (renbelixCall.Priority)
            {
                case ePriority.Routine:
                    return "Routine";
                case ePriority.Safety:
                    return "Safety";
                case ePriority.Urgency:
                    return "Urgency";
                case ePriority.Distress:
                    return "Distress";
                case ePriority.Business:
                    return "Business";
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps the telecommand mode to its label; unlisted modes give an empty string.
        /// </summary>
        public static string CreateTeleCommand(GwKwRenbelixCall renbelixCall)
        {
            switch (renbelixCall.Mode)
            {
                case TeleCommandMode.SsbTelephony:
                    return "SSB Telephony";
                case TeleCommandMode.AmTelephony:
                    return "AM Telephony";
                case TeleCommandMode.AmBroadcast:
                    return "AM Broadcast";
                case TeleCommandMode.Test:
                    return "Test";
                case TeleCommandMode.NoInformation:
                    return "No Information";
                case TeleCommandMode.Arq:
                    return "ARQ";
                case TeleCommandMode.Data:
                    return "Data";
                case TeleCommandMode.Fax:
                    return "FAX";
                case TeleCommandMode.EndCall:
                    return "End Call";
                case TeleCommandMode.Fec:
                    return "FEC";
                case TeleCommandMode.Tape:
                    return "Tape";
                case TeleCommandMode.Morse:
                    return "Morse";
                case TeleCommandMode.ShipPosition:
                    return "Ship Position";
                case TeleCommandMode.TtyRx:
                    return "TTY RX";
                case TeleCommandMode.Tty:
                    return "TTY";
                case TeleCommandMode.DistressAckn:
                    return "Distress Ackn.";
                case TeleCommandMode.PositionRequest:
                    return "Position Request";
                case TeleCommandMode.Polling:
                    return "Polling";
                case TeleCommandMode.UnableToComply:
                    return "Unable to Comply";
                case TeleCommandMode.DistressRelayAmTelephony:
                    return "Distress Relay AM Telephony";
                case TeleCommandMode.DistressRelaySsbTelephony:
                    return "Distress Relay SSB Telephony";
                case TeleCommandMode.DistressRelayFec:
                    return "Distress Relay FEC";
            }

            return string.Empty;
        }

        /// <summary>
        /// For Position, the time goes on a second line indented four spaces to match the "    "
        /// prefix the default layout puts before this value; any other AdditionalInfo gives "No
        /// Info".
        /// </summary>
        public static string CreateAdditionalInfo(GwKwRenbelixCall renbelixCall)
        {
            switch (renbelixCall.AdditionalInfo)
            {
                case AdditionalInfo.WorkFrequency:
                    return "Rx " + renbelixCall.RxWorkFrequency.ToKhzDisplayString() + "  Tx " + renbelixCall.TxWorkFrequency.ToKhzDisplayString();
                case AdditionalInfo.Position:
                    return CreatePositionInfo(renbelixCall) + Environment.NewLine + "    " + CreatePositionTimeInfo(renbelixCall);
            }

            return "No Info";
        }

        /// <summary>
        /// Both directions use the kHz format, e.g. Rx 2187500 and Tx 2187500 give "Rx 2187.5  Tx
        /// 2187.5".
        /// </summary>
        public static string CreateRenbelixFrequency(GwKwRenbelixCall renbelixCall)
        {
            return "Rx " + renbelixCall.RxRenbelixFrequency.ToKhzDisplayString() + "  Tx " + renbelixCall.TxRenbelixFrequency.ToKhzDisplayString();
        }

        /// <summary>
        /// An empty position gives "No position"; otherwise latitude and longitude are joined by
        /// one space.
        /// </summary>
        static string CreatePositionInfo(GwKwRenbelixCall renbelixCall)
        {
            var pos = renbelixCall.Position;
            if (pos.IsEmpty == false)
            {
                return pos.ToLatitudeDisplayString() + " " + pos.ToLongitudeDisplayString();
            }
            
            return "No position";
        }

        /// <summary>
        /// A time is shown only when both the position and its time are set, and Zeit is formatted
        /// as hours and minutes with "UTC" appended, without any conversion.
        /// </summary>
        static string CreatePositionTimeInfo(GwKwRenbelixCall renbelixCall)
        {
            var pos = renbelixCall.Position;
            if (pos.IsEmpty == false && pos.IsZeitEmpty == false)
            {
                return string.Format("{0:HH:mm} UTC", pos.Zeit);
            }

            return "No time";
        }

        /// <summary>
        /// An empty distress MMSI is shown as "Unknown".
        /// </summary>
        private static string CreateDistressMmsi(GwKwRenbelixCall renbelixCall)
        {
            return renbelixCall.DistressMmsi.IsEmpty() ? "Unknown" : renbelixCall.DistressMmsi.ToString();
        }

        /// <summary>
        /// Unlisted acknowledgement values give an empty string.
        /// </summary>
        private static string CreateAckn(GwKwRenbelixCall renbelixCall)
        {
            switch (renbelixCall.Acknowledge)
            {
                case Acknowledge.CallOrEndOfSequence:
                    return "Call";
                case Acknowledge.Request:
                    return "Request";
                case Acknowledge.ReplyOrAcknowledge:
                    return "Reply";
            }

            return string.Empty;
        }

        /// <summary>
        /// Only a plain Distress call shows its nature here; acknowledgements and relays fall to
        /// the second telecommand, and DirectDial shows the dialled number.
        /// </summary>
        private static string CreateMessage(GwKwRenbelixCall renbelixCall)
        {
            switch (renbelixCall.CallType)
            {
                case eRenbelixCallTyp.Distress:
                    return CreateDistressNature(renbelixCall);

                case eRenbelixCallTyp.DirectDial:
                    return renbelixCall.DialNumber;

                default:
                    return CreateTeleCommand2(renbelixCall);
            }
        }

        /// <summary>
        /// The labels differ from CallDistress.NatureAsString in places, e.g. Capsizing shows
        /// "Listing"; Undesignated and unlisted values both give "Undesignated".
        /// </summary>
        private static string CreateDistressNature(GwKwRenbelixCall renbelixCall)
        {
            switch (renbelixCall.DistressNature)
            {
                case eDistressNature.DisableAdrift:
                    return "Disable and adrift";
                case eDistressNature.Sinking:
                    return "Sinking";
                case eDistressNature.Capsizing:
                    return "Listing";
                case eDistressNature.Grounding:
                    return "Grounding";
                case eDistressNature.Collision:
                    return "Collision";
                case eDistressNature.Flooding:
                    return "Flooding";
                case eDistressNature.Fire:
                    return "Fire";
                case eDistressNature.Abandoning:
                    return "Abandoning";
                case eDistressNature.Piracy:
                    return "Piracy";
                case eDistressNature.Mob:
                    return "Person over Board";
                case eDistressNature.Epirb:
                    return "Epirb";
                case eDistressNature.Undesignated:
                    return "Undesignated";
                case eDistressNature.RequireAssistance:
                    return "Require Assistance";
                default:
                    return "Undesignated";
            }
        }

        /// <summary>
        /// NoInformation and any unlisted value both give "No info".
        /// </summary>
        private static string CreateTeleCommand2(GwKwRenbelixCall renbelixCall)
        {
            switch (renbelixCall.Command2)
            {
                case TeleCommand2.Medical:
                    return "Medical";
                case TeleCommand2.Aircraft:
                    return "Ship air";
                case TeleCommand2.V21:
                    return "V 21";
                case TeleCommand2.V22:
                    return "V 22";
                case TeleCommand2.V22Bis:
                    return "V22 BIS";
                case TeleCommand2.V23:
                    return "V23";
                case TeleCommand2.V26Bis:
                    return "V26 BIS";
                case TeleCommand2.V27Ter:
                    return "V27 TER";
                case TeleCommand2.V32:
                    return "V32";

                case TeleCommand2.NoReason:
                    return "No reason";

                case TeleCommand2.Congestion:
                    return "Congestion";

                case TeleCommand2.Busy:
                    return "Busy";

                case TeleCommand2.Queue:
                    return "Queue";

                case TeleCommand2.StationBarred:
                    return "Station barred";

                case TeleCommand2.NoOperater:
                    return "No operator";

                case TeleCommand2.TemporaryUnavailable:
                    return "Temporary unavailable";

                case TeleCommand2.EquipmentDisabled:
                    return "Equipment disabled";

                case TeleCommand2.ChannelUnable:
                    return "Channel unable";

                case TeleCommand2.ModeUnable:
                    return "Mode unable";

                case TeleCommand2.NoInformation:
                    return "No info";

                case TeleCommand2.AbleToComply:
                    return "Able to comply";
            }

            return "No info";
        }

        /// <summary>
        /// Degrees and minutes are zero-padded to two digits each, e.g. 5 and 3 give "05°03'"
        /// followed by BreiteRichtung.
        /// </summary>
        public static string ToLatitudeDisplayString(this Position position)
        {
            return string.Format("{0:00}°{1:00}'{2}", position.BreiteGrad, position.BreiteMin, position.BreiteRichtung);
        }

        /// <summary>
        /// Degrees take three digits so longitudes up to 180 fit, e.g. 8 and 30 give "008°30'"
        /// followed by LaengeRichtung.
        /// </summary>
        public static string ToLongitudeDisplayString(this Position position)
        {
            return string.Format("{0:000}°{1:00}'{2}", position.LaengeGrad, position.LaengeMin, position.LaengeRichtung);
        }
    }
}
