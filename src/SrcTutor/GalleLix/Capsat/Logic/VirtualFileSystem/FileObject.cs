#region Using Directives

using System;
using System.IO;

#endregion


namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    /// <summary>
    /// Eine Datei im Logic-Prozess
    /// </summary>
    [Serializable]
    public class FileObject
    {
        
        #region Datenelemente

        /// <summary>
        /// Each local time and its UTC counterpart are separate fields. Setting one leaves the
        /// other unchanged, so callers must keep both in step.
        /// </summary>
        FileAttributes attributes;
        DateTime creationTime;
        DateTime creationTimeUtc;
        DateTime lastAccessTime;
        DateTime lastAccessTimeUtc;
        DateTime lastWriteTime;
        DateTime lastWriteTimeUtc;
        string shortName;
        byte[] content;
        
        #endregion
        
        #region Öffentliche Eigenschaften

        /// <summary>
        /// Attribute der Datei
        /// </summary>
        public FileAttributes Attributes {
            get { return attributes; }
            set { attributes = value; }
        }
        
        /// <summary>
        /// Erstellungszeitpunkt der Datei
        /// </summary>
        public DateTime CreationTime {
            get { return creationTime; }
            set { creationTime = value; }
        }
        
        /// <summary>
        /// Erstellungszeitpunkt der Datei (in UTC)
        /// </summary>
        public DateTime CreationTimeUtc {
            get { return creationTimeUtc; }
            set { creationTimeUtc = value; }
        }
        
        /// <summary>
        /// Zeitpunkt des letzten Lesezugriffs
        /// </summary>
        public DateTime LastAccessTime {
            get { return lastAccessTime; }
            set { lastAccessTime = value; }
        }
        
        /// <summary>
        /// Zeitpunkt des letzten Lesezugriffs (in UTC)
        /// </summary>
        public DateTime LastAccessTimeUtc {
            get { return lastAccessTimeUtc; }
            set { lastAccessTimeUtc = value; }
        }
        
        /// <summary>
        /// Zeitpunkt des letzten Schreibzugriffs
        /// </summary>
        public DateTime LastWriteTime {
            get { return lastWriteTime; }
            set { lastWriteTime = value; }
        }
        
        /// <summary>
        /// Zeitpunkt des letzten Schreibzugriffs (in UTC)
        /// </summary>
        public DateTime LastWriteTimeUtc {
            get { return lastWriteTimeUtc; }
            set { lastWriteTimeUtc = value; }
        }

        /// <summary>
        /// Name der Datei ohne Verzeichnisinformationen
        /// </summary>
        public virtual string ShortName {
            // Virtual, so a subclass may return a name other than the stored field.
            get { return shortName; }
            set { shortName = value; }
        }

        /// <summary>
        /// Inhalt der Datei
        /// </summary>
        public byte[] Content {
            // Returns and stores the array itself without copying. Changing its bytes changes this
            // file's content, and the content is null until it is assigned.
            get { return content; }
            set { content = value; }
        }
        
        #endregion
    }
}
