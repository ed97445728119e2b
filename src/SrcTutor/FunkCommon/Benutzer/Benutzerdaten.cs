/*
 * Keeps per-user settings and ratings in one binary file under the roaming application-data folder
 * and shares a single instance across the process. Lade reads the file, retrying once after
 * restoring the backup, and falls back to an empty object. It then hands the result to
 * NewMessageBox, Benutzerverwaltung and the static cache that Get returns. Speichern copies the
 * previous file to a backup and then writes the whole object back. GetDaten/SaveDaten hold
 * arbitrary values, and GetBewertung/SaveBewertung hold eBewertung ratings, both keyed by string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using CommonLib.Generics;
using CommonLib.Log;
using CommonLib.Shared;
using FunkCommon.Bewertung;

namespace FunkCommon.Benutzer {
	/// <summary>
	/// Both dictionaries are serialized with the object, so every stored value must itself be
	/// serializable, or Speichern logs the exception and returns false.
	/// </summary>
	[Serializable]
	public class Benutzerdaten : IBenutzerdaten
	{
        private static readonly ILog Log = LogManager.GetLogger("FunkCommon.Benutzer.Benutzerdaten");
		private readonly Dictionary<String, Object> dictDaten;
		private readonly Dictionary<string, eBewertung> dictBenutzer;

		/// <summary>
		/// Static, so it is not part of the serialized data; it is filled by Lade and lives only
		/// for the process.
		/// </summary>
		private static Benutzerdaten userData;

        /// <summary>
        /// Resolves to ApplicationData\CompanyName\ProductName\Default.user, using the WinForms
        /// Application properties.
        /// </summary>
        private static FileInfo GetSavingFile()
        {
            return new FileInfo(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Path.Combine(Application.CompanyName, Application.ProductName)), "Default.user"));
        }

		private Benutzerdaten() {
			dictDaten = new Dictionary<string, Object>();
			dictBenutzer = new Dictionary<string, eBewertung>();
		}

		public static Benutzerdaten Lade() {
			Benutzerdaten item = null;
			
            var filePath = GetSavingFile();
            // Two passes: if the first read throws, Restore copies the .BCKP file over the
            // original and the second pass reads that copy. A missing file leaves item null on
            // both passes.
            for (var i = 0; i < 2; i++)
            {
                try
                {
                    if (filePath.Exists)
                    {
                        using (var fileStream = filePath.OpenRead())
                        {
                            var bin = new BinaryFormatter();
                            item = (Benutzerdaten)bin.Deserialize(fileStream);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                    item = null;
                    Restore(filePath);
                }

                if (item != null)
                    break;
            }
			// A missing file, or an unreadable file and backup, yields a fresh empty object
			// instead of an error.
			if(item == null) {
				item = new Benutzerdaten();
			}
			NewMessageBox.Benutzer = item;
			Benutzerverwaltung.Instance.Benutzerdaten = item;
			userData = item;
			return item;
		}

		public static Benutzerdaten Get() {
			if(userData != null)
				return userData;
			
			return Lade();
		}

		public bool Speichern() {
            
            var filePath = GetSavingFile();
            try
            {
                if (!filePath.Directory.Exists)
                    filePath.Directory.Create();
                
                // The backup is taken before FileMode.Create truncates the file, so the catch
                // block can put the previous content back with Restore.
                BackUp(filePath);

                using (var fileStream = filePath.Open(FileMode.Create))
                {
                    var bin = new BinaryFormatter();
                    bin.Serialize(fileStream, this);
                }
                return true;
            }
            catch (Exception ex)
            {
                Restore(filePath);
                Log.Error(ex);
            }
            return false;
        }

        private void BackUp(FileInfo oldFile)
        {
            try
            {
                if (oldFile.Exists)
                {
                    oldFile.CopyTo(oldFile.FullName + ".BCKP", true);
                }
            }
            catch (Exception ex)
            {
                Log.Warn("Backup", ex);
            }
        }

        private static void Restore(FileInfo originalFile)
        {
            try
            {
                FileInfo backUpFile = new FileInfo(originalFile.FullName + ".BCKP");
                if (backUpFile.Exists)
                {
                    backUpFile.CopyTo(originalFile.FullName, true);
                }
            }
            catch (Exception ex)
            {
                Log.Warn("Restore", ex);
            }
        }

		/// <summary>
		/// A key that is missing, stored as null, or holding a value that does not cast to T
		/// returns defaultWert and also stores defaultWert under that key. Example: a stored int 5
		/// read as GetDaten("k", "x") fails the cast, so "x" is returned and replaces the 5.
		/// </summary>
		public T GetDaten<T>(String keyName, T defaultWert) {
			var daten = defaultWert;
			var keineCast = false;
			Object val = null;
			if(dictDaten.ContainsKey(keyName))
				val = dictDaten[keyName];
			try {
				if(val != null)
					daten = (T)val;
			}
			catch {
				keineCast = true;
			}
			if(val == null || keineCast) {
				daten = defaultWert;
				SaveDaten(keyName, daten);
			}
			return daten;
		}

		public T GetDaten<T>(String keyName) {
			return GetDaten(keyName, default(T));
		}

		/// <summary>
		/// Removing first makes this an overwrite, so a duplicate key never throws from Add.
		/// </summary>
		public void SaveDaten(String keyName, Object daten) {
			if(dictDaten.ContainsKey(keyName)) {
				dictDaten.Remove(keyName);
			}
			dictDaten.Add(keyName, daten);
		}

		/// <summary>
		/// A key with no stored rating yields eBewertung.Unbekannt.
		/// </summary>
		public eBewertung GetBewertung(string keyName) {
			eBewertung retValue;
			Object val = null;
			if(dictBenutzer.ContainsKey(keyName))
				val = dictBenutzer[keyName];
			try {
				retValue = val == null ? eBewertung.Unbekannt : (eBewertung)val;
			}
			catch(Exception) {
				retValue = eBewertung.Unbekannt;
			}

			return retValue;
		}
		public void SaveBewertung(string keyName, eBewertung wertung) {
			if(dictBenutzer.ContainsKey(keyName)) {
				dictBenutzer.Remove(keyName);
			}
			dictBenutzer.Add(keyName, wertung);
		}

		public void ClearBewertung() {
			dictBenutzer.Clear();
		}
	}
}
