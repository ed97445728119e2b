/*
 * Holds constant strings for the AutoUpdate executable: its file name, the formats of its
 * command-line arguments, and a registry key path with the value names read or written under it.
 */
namespace ALRATO.AutoUpdate.Shared
{
    public static class AutoUpdateDefines
    {
        public const string Filename = "AutoUpdate.exe";

        public static class Args
        {
            /// <summary>
            /// Used with string.Format: {0} license, {1} title, {2} version; the title is quoted so
            /// that spaces stay in one argument.
            /// </summary>
            public const string Template = "-license={0} -title=\"{1}\" -version={2}";
            public const string NoAutoClose = "-noAutoClose";
            public const string UiAlwaysVisible = "-uiAlwaysVisible";
        }

        public static class Registry
        {
            /// <summary>
            /// Equals Software, VelneTix and AutoUpdate joined by backslashes, so change them
            /// together.
            /// </summary>
            public const string FullPath = "Software\\Elsarix Software\\AutoUpdate";
            public const string Software = "Software";
            public const string VelneTix = "Elsarix Software";
            public const string AutoUpdate = "AutoUpdate";
            public const string UseProxy = "UseProxy";
            public const string Uri = "Uri";
            public const string UseCredentials = "UseCredentials";
            public const string Username = "Username";
            public const string Password = "Password";
        }
    }
}
