/*
 * Stores one set of registration data per application and machine as a binary-serialized file, and
 * keeps the last loaded or created object in a static cache. The file name is an MD5 hash of
 * machine properties and an application path. CurrentAppPath, or PathOfCallingApplication when
 * set, picks which file Instance reads and CreateNewInstance writes. ResetInstance clears the
 * cache, so the next Instance access reads the disk again. CloneFile and CheckRegFileIfExists
 * address the files of other application paths.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;

namespace VelneTix.Lizenz
{
    [Serializable]
    public class FileReg
    {
        /// <summary>
        /// Shared by every load and save; its binder restricts deserialization to FileReg.
        /// </summary>
        private static readonly BinaryFormatter binFormatter = new BinaryFormatter { Binder = new FileRegBinder() };
        private static FileReg instance;

        /// <summary>
        /// Set before reading Instance or saving; otherwise the domain's base directory joined with
        /// its friendly name is hashed instead.
        /// </summary>
        public static string PathOfCallingApplication;

        public string UserName { get; private set; }
        public string UserVorName { get; private set; }
        public string Email { get; private set; }
        public string LicenceKey { get; private set; }

        private FileReg(string userName, string userVorName, string mail, string key)
        {
            UserName = userName;
            UserVorName = userVorName;
            Email = mail;
            LicenceKey = key;
        }


        public static FileReg Instance
        {
            get
            {
                // A missing or unreadable file yields null, which is not cached, so each later
                // access tries the disk again.
                if (instance == null)
                {
                    instance = LoadIstance();
                }
                return instance;
            }
        }

        public static void ResetInstance()
        {
            if (instance != null)
            {
                instance = null;
            }
        }

        private static string CurrentAppPath
        {
            get
            {
                if (PathOfCallingApplication != null)
                {
                    return PathOfCallingApplication;
                }
                else
                {
                    return Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, AppDomain.CurrentDomain.FriendlyName);
                }
            }
        }

        private static FileReg LoadIstance()
        {
            try
            {
                var regfilename = Path.Combine(GetDirPathToSaveRegFile(), GetRegFileNameOnThisMachine(CurrentAppPath));

                if (File.Exists(regfilename))
                {
                    using (FileStream fSt = new FileStream(regfilename, FileMode.Open, FileAccess.Read))
                    {
                        // Any failure here, including a type rejected by the binder, lands in the
                        // catch and returns null.
                        instance = ((FileReg)binFormatter.Deserialize(fSt));
                    }

                    return instance;

                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Fehler:" + ex);
                return null;
            }

        }

        public static FileReg CreateNewInstance(string userName, string userVorName, string mail, string key, out bool created)
        {
            // The cache is replaced even when saving fails; created reports only whether the file
            // was written.
            instance = new FileReg(userName, userVorName, mail, key);
            created = instance.Save();
            return instance;
        }

        private bool Save()
        {
            var regfilename = GetRegFileNameOnThisMachine(CurrentAppPath);
            return Save(regfilename);
        }
        private bool Save(string regFileNameAsHash)
        {
            try
            {
                var dirPath = GetDirPathToSaveRegFile();

                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }

                var regfilename = Path.Combine(dirPath, regFileNameAsHash);

                if (File.Exists(regfilename))
                {
                    // Clearing attributes first lets Delete succeed on a read-only file, so the
                    // stream below starts from an empty file.
                    File.SetAttributes(regfilename, FileAttributes.Normal);
                    File.Delete(regfilename);
                }

                using (FileStream fSt = new FileStream(regfilename, FileMode.OpenOrCreate))
                {
                    binFormatter.Serialize(fSt, this);
                }
            }
            catch (Exception)
            {
                // Every I/O or serialization error becomes false rather than an exception.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fiel wird in ProgData gespeichert marked durch den progspezifischen App-Pfad
        /// </summary>
        /// <param name="progPath">Neuer Prog-spezifischen App-Pfad</param>
        public bool CloneFile(string progPath)
        {
            // Writes this object's data again under the name hashed from progPath, leaving the
            // current file in place.
            if (string.IsNullOrEmpty(progPath))
                throw new InvalidOperationException();

            var regfilename = GetRegFileNameOnThisMachine(progPath);
            return Save(regfilename);
        }


        private static string GetRegFileNameOnThisMachine(string appPath)
        {
            // The name changes whenever the OS version string, machine name, processor count or
            // lowercased path changes, so a file copied to another machine is not found.
            var text = Environment.OSVersion?.ToString()
                   + Environment.MachineName
                   + "5n9#nr*196i+od"
                   + Environment.ProcessorCount.ToString()
                   + appPath.ToLower();


            var m = new MD5CryptoServiceProvider();
            var b = m.ComputeHash(Encoding.Default.GetBytes(text));
            var sb = new StringBuilder();

            for (var i = 0; i < b.Length; i++)
            {
                sb.Append(b[i].ToString("x2"));
            }

            // MD5 gives 16 bytes, so the result is 32 uppercase hex digits inside braces, 34
            // characters.
            return "{" + sb.ToString().ToUpper() + "}";
        }


        private static string GetDirPathToSaveRegFile()
        {
            // Machine-wide folder shared by all users, with a fixed subfolder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CallaRo");
        }


        public static bool CheckRegFileIfExists(string progPath)
        {
            if (string.IsNullOrEmpty(progPath))
                throw new InvalidOperationException();

            // Checks existence only; the file is not read or validated.
            return File.Exists(Path.Combine(GetDirPathToSaveRegFile(), GetRegFileNameOnThisMachine(progPath)));
        }

        private sealed class FileRegBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the exact full name of FileReg is accepted, whatever assembly name the
                // stream records; anything else throws.
                if (typeName == typeof(FileReg).FullName)
                {
                    return typeof(FileReg);
                }
                throw new SerializationException("Unerwarteter Typ: " + typeName);
            }
        }

    }
}
