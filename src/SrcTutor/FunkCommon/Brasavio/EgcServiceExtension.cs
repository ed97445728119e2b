/*
 * Classifies EGC service values by flag and turns them into UI text. The three Is methods test a
 * flag with Enum.HasFlag. ToDisplayString reads a fixed table that is built once, when the class
 * is first used.
 */
using System.Collections.Generic;

namespace FunkCommon.Brasavio
{
    public static class EgcServiceExtension
    {
        /// <summary>
        /// Both SAR entries show the same text, so the label alone cannot tell rectangular and
        /// circular areas apart.
        /// </summary>
        private static readonly Dictionary<EgcService, string> DisplayString = new Dictionary<EgcService, string>
            {
                { EgcService.GeneralCall, "System - General Call" },
                { EgcService.GroupCall, "FleetNET - Group" },
                { EgcService.NavigationalWarningsRectangluar, "SafetyNET - Navigational Warning Rectangular" },
                { EgcService.NavigationalWarningsCircular, "SafetyNET - Navigational Warning Circular" },
                { EgcService.BrasavioSystem, "System - Brasavio" },
                { EgcService.CoastalWarningNavtex, "SafetyNET - Coastal Warnings (NAVTEX)" },
                { EgcService.Distress, "SafetyNET - Distress alert" },
                { EgcService.EgcSystem, "System - EGC system message" },
                { EgcService.MeterologicalWarnings, "SafetyNET - Meterological Warnings/Forecasts" },
                { EgcService.DownloadGroupIdentity, "System - Download Group Identity" },
                { EgcService.SarRectangular, "SafetyNET - Search and Rescue" },
                { EgcService.SarCircular, "SafetyNET - Search and Rescue" },
                { EgcService.ChartCorection, "FleetNET - Chart correction service" },
                { EgcService.ChartCorrectionFixedArea, "SafetyNET - Chart correction service for fixed areas" }
            };

        /// <summary>
        /// HasFlag is true when every bit set in FlagFleetNet is also set in the value. The two
        /// methods below work the same way with their own flags.
        /// </summary>
        public static bool IsFleetNet(this EgcService service)
        {
            return service.HasFlag(EgcService.FlagFleetNet);
        }

        public static bool IsSystem(this EgcService service)
        {
            return service.HasFlag(EgcService.FlagSystem);
        }

        public static bool IsSafetyNet(this EgcService service)
        {
            return service.HasFlag(EgcService.FlagSafetyNet);
        }

        /// <summary>
        /// A value missing from the table, such as one of the Flag values or a cast integer, shows
        /// the GeneralCall text instead of throwing.
        /// </summary>
        public static string ToDisplayString(this EgcService status)
        {
            string s;
            if (!DisplayString.TryGetValue(status, out s))
                s =DisplayString[EgcService.GeneralCall];
            return s;
        }
    }
}
