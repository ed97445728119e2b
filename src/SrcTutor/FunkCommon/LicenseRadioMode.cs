/*
 * Holds process-wide license settings: Init stores the allowed mode mask, the current mode, a
 * title and a restriction text, which IsAllowed and ApplicationDescription read afterwards. Until
 * Init runs, ApplicationName is the application's product name.
 */
using CommonLib.Log;
using System;
using System.Windows.Forms;

namespace FunkCommon
{
    public static class LicenseRadioMode
    {
        private static readonly ILog Log = LogManager.GetLogger("FunkCommon.LicenseRadioMode");

        public static LicenseRadioModeType Type { get; private set; }

        public static string ApplicationName { get; private set; }

        public static string ApplicationLicenseRestriction { get; private set; }

        private static LicenseRadioModeType _allowedMode;

        static LicenseRadioMode()
        { ApplicationName = Application.ProductName; }

        public static void Init(LicenseRadioModeType allowedMode, LicenseRadioModeType type, string title, string licenceRestriction)
        {
            Log.InfoFormat("LicenseRadioMod.SetAllowedMode: " + allowedMode.ToString());
            _allowedMode = allowedMode;
            ApplicationName = title;
            ApplicationLicenseRestriction = licenceRestriction;
            Type = type;
        }

        public static bool IsAllowed(LicenseRadioModeType requestedMode)
        {
            // True when the masks share any bit, e.g. allowed 0b011 and requested 0b110 give
            // 0b010; before Init the mask is zero, so every request is refused.
            return (_allowedMode & requestedMode) != 0;
        }

        public static string ApplicationDescription
        {
            get
            {
                string returnString = ApplicationName;

                // With title X and restriction Y the result is "X - Y"; a null or empty
                // restriction yields just the title.
                if (!String.IsNullOrEmpty(ApplicationLicenseRestriction))
                {
                    returnString += " - " + ApplicationLicenseRestriction;
                }
                
                return returnString;

            }
     
        }
    }
}
