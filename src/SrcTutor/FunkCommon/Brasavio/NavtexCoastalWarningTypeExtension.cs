/*
 * Maps NAVTEX coastal warning types to UI labels through a fixed table built once, when the class
 * is first used.
 */
using System.Collections.Generic;

namespace FunkCommon.Brasavio
{
    public static class NavtexCoastalWarningTypeExtension
    {
        /// <summary>
        /// The Unknow entry doubles as the fallback label. It must stay in this table, or
        /// ToDisplayString throws KeyNotFoundException for unlisted values.
        /// </summary>
        private static readonly Dictionary<NavtexCoastalWarningType, string> DisplayString = new Dictionary<NavtexCoastalWarningType, string>
            {
                { NavtexCoastalWarningType.Unknow, "Unknown" },
                { NavtexCoastalWarningType.NavigationalWarning, "Navigational Warning" },
                { NavtexCoastalWarningType.MeterologicalWarning, "Meterological Warning" },
                { NavtexCoastalWarningType.IceReports, "Ice Reports" },
                { NavtexCoastalWarningType.SAR, "SAR" },
                { NavtexCoastalWarningType.MeterologicalForecasts, "Meterological Forecasts" },
                { NavtexCoastalWarningType.PilotService, "Pilot Service" },
                { NavtexCoastalWarningType.Decca, "Decca" },
                { NavtexCoastalWarningType.Loran, "Loran" },
                { NavtexCoastalWarningType.Omega, "Omega" },
                { NavtexCoastalWarningType.SatNav, "SatNav" },
                { NavtexCoastalWarningType.OtherNavaid, "Other Navaid" },
                { NavtexCoastalWarningType.AdditionalNavigationalWarning, "Additional NavigationalWarning" },
                { NavtexCoastalWarningType.NoMessage, "No Message" },
            };

        /// <summary>
        /// Values not in the table, such as an integer cast to the enum, return "Unknown" instead
        /// of throwing.
        /// </summary>
        public static string ToDisplayString(this NavtexCoastalWarningType logStatus)
        {
            string s;
            if (!DisplayString.TryGetValue(logStatus, out s))
                s = DisplayString[NavtexCoastalWarningType.Unknow];
            return s;
        }
    }
}
