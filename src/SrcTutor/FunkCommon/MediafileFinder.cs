/*
 * Resolves media file paths that may no longer exist where they were recorded. A static
 * constructor scans the Aufgaben, UkwTransmission and Media folders below the application base
 * once, recursively, and maps each .mp3 or .ukw file name to its full path. GetFilename first
 * accepts the path as given, then falls back to that map by bare file name, and last to the same
 * subfolders at the root of a ready CD drive whose label contains "src".
 */
using CommonLib.Log;
using System;
using System.Collections.Specialized;
using System.IO;

namespace FunkCommon
{
    public class MediafileFinder
    {
        private static readonly CommonLib.Log.ILog Log = LogManager.GetLogger("GalleLix.Capsat.CapsatGui.System.SystemWindow");

        private static readonly string[] m_subFolders = { "Aufgaben", "UkwTransmission", "Media" };
        private static readonly string[] m_fileExtensions = { "*.mp3", "*.ukw" };
        /// <summary>
        /// Keyed by file name without folder; StringDictionary lowercases its keys, so lookups
        /// ignore case.
        /// </summary>
        private static readonly StringDictionary m_files = new StringDictionary();

        static MediafileFinder()
        {
            // Dateiliste an jeder Ebene bilden

            foreach (string s in m_subFolders)
            {
                AddFilesToDictionary(Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, s), m_files);
            }
        }

        private static void AddFilesToDictionary(string a_basePath, StringDictionary a_files)
        {
            try
            {
                foreach (string ext in m_fileExtensions)
                {
                    if (Directory.Exists(a_basePath))
                    {
                        foreach (string username in Directory.GetFiles(a_basePath, ext, SearchOption.AllDirectories))
                        {
                            string sgroup = Path.GetFileName(username);
                            // The first path found for a name wins, following folder order and
                            // then extension order; later duplicates in other folders are ignored.
                            if (!a_files.ContainsKey(sgroup))
                                a_files.Add(sgroup, username);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the scan of this folder only; the static constructor still
                // calls this for the remaining folders.
                Log.Error(ex);
            }
        }

        private static bool TryFindFileOnCD(string a_fileName, out string a_fullfileName)
        {
            a_fullfileName = string.Empty;
            try
            {

                foreach (var drive in DriveInfo.GetDrives())
                {
                    if (drive.IsReady && drive.DriveType == DriveType.CDRom && drive.VolumeLabel.ToLower().Contains("src"))
                    {
                        foreach (string s in m_subFolders)
                        {
                            // Only the top level of each subfolder on the disc is checked, unlike
                            // the recursive scan at startup.
                            string file = Path.Combine(Path.Combine(drive.RootDirectory.Name, s), a_fileName);
                            if (File.Exists(file))
                            {
                                a_fullfileName = file;
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return false;
        }

        public static bool GetFilename(string a_fullfilename, out string a_filename)
        {
            try
            {
                if (File.Exists(a_fullfilename))
                {
                    a_filename = a_fullfilename;
                    return true;
                }

                string shortname = Path.GetFileName(a_fullfilename);

                // E.g. a missing C:\old\a.mp3 is looked up as a.mp3; a null path reaches here as a
                // null key, which throws and ends in the catch with false.
                if (m_files.ContainsKey(shortname))
                    a_filename = m_files[shortname];
                else
                    a_filename = string.Empty;
            }
            catch (Exception ex)
            {
                Log.Error("GetFilename", ex);
                a_filename = string.Empty;
                return false;
            }

            // falls nach dem Programmstart eine CD eingelegt wurde, funktioniert nur der 'Notaus'. 
            // Nun wird zusätzlich noch versucht nach entsprechenden Unterordner im Rootverzeichnis
            // der CD zu suchen. Programmmodifikationen sind hierbei nicht möglich.
            if (string.IsNullOrEmpty(a_filename))
                return TryFindFileOnCD(Path.GetFileName(a_fullfilename), out a_filename);

            return true;
        }
    }
}
