/*
 * Process-wide static store for diagnostic data: user name, first name, mail, licence key, product
 * title and full software version, each a get-set property over a private static field.
 */
using System.Windows.Forms;
using CommonLib.Generics;

namespace CommonLib.Shared
{
    public static class DiagnosticInfo
    {
        static string benutzer;
        static string benutzerInfos;
        static string benutzerMail;
        static string licence;
        static string productTitle;
        static string softwareVersion;

        public static string UserName { get => benutzer; set => benutzer = value; }
        public static string UserVorame { get => benutzerInfos; set => benutzerInfos = value; }
        public static string UserMailAddress { get => benutzerMail; set => benutzerMail = value; }
        public static string LicenceKey { get => licence; set => licence = value; }
        public static string ProductTitleByDesign { get => productTitle; set => productTitle = value; }
        public static string FullSoftwareVersion { get => softwareVersion; set => softwareVersion = value; }

        /// <summary>
        /// A get-only static auto property can only be assigned in a static initializer or the
        /// static constructor.
        /// </summary>
        public static string LoadedAssemblies { get; }
    }
}
