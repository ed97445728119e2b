/*
 * A static logging switch, a read-only log directory path, the current log file's info and an init
 * flag.
 */
using System.IO;
using System.Windows.Forms;
using CommonLib.Shared;

namespace CommonLib.Generics
{
    public static class Logging
    {
        const string _logging = "Logging";

        public static bool IsActive { get; set; }

        public static readonly string LogDirPath;
        static FileInfo _logFileInfo;

        static FileInfo LogFileInfo { get; set; }

        static bool _isInit;
    }
}
