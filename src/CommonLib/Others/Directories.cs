using System;

namespace CommonLib.Others
{
    public static class Directories
    {
        /// <summary>Der Ordner des laufenden Programms.</summary>
        public static string CurrentDirectoryFolder => AppDomain.CurrentDomain.BaseDirectory;
    }
}
