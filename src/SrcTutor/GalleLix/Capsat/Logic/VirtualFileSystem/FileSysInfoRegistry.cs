/*
 * Serves as the base of the registry-backed folder and file types. It holds the full path and the
 * relative short path, and it offers the two factories that turn a path into a disk-backed
 * read-only object or a registry-backed one under the current-user hive. Each timestamp setter
 * also writes a formatted copy into the XmlSerializable store under the "FileInfo" group, and each
 * getter reads only the field. Exists, Name and Delete are left to the derived types.
 */
using System;
using System.ComponentModel.Design.Serialization;
using Microsoft.Win32;
using System.IO;
using CommonLib.Log;
using System.Xml.Serialization;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    public abstract class FileSysInfoRegistry : XmlSerializable, IFileSysInfo
    {
        /// <summary>
        /// The full path as given to the constructor. FullName returns it, and Name and Extension
        /// are derived from it.
        /// </summary>
        protected readonly string FullPath;

        protected FileSysInfoRegistry( string fullPath, string shortPath )
        {
            FullPath = fullPath;
            // The field behind ShortPath is set once here. ShortName starts with the same text,
            // but derived types may later point it elsewhere.
            shortName = shortPath;
            ShortName = shortPath;
        }

        /// <summary>The folder for a path: a real folder read-only, else a folder of the registry drive</summary>
        public static IDirInfo GetFolderForPath( string path )
        {
            // An existing disk directory takes priority. Any other path becomes a registry folder
            // under the current-user hive, whose constructor removes a leading
            // "HKEY_CURRENT_USER\" prefix.
            if( System.IO.Directory.Exists( path ) )
            {
                return new DirInfoReadOnly( path );
            }
            return new DirInfoRegistry( path, Registry.CurrentUser, null );
        }

        /// <summary>The file for a path: a real file read-only, else a file of the registry drive</summary>
        public static IFileInfo GetFileForPath( string path )
        {
            if( File.Exists( path ) )
            {
                // A file that exists on disk gets a read-only wrapper whose folder is resolved the
                // same way.
                return new FileInfoReadOnly( path, GetFolderForPath( Path.GetDirectoryName( path ) ) );
            }
            // Only a backslash counts as a separator. For "Software\App\data" the folder is
            // "Software\App" and the file is "data".
            int separator = path.LastIndexOf( '\\' );
            // Without a backslash, separator is -1, so Math.Max gives an empty folder path,
            // meaning the hive root, and the whole path becomes the file name. The cast requires
            // that the folder part is not an existing disk directory.
            var folder = (DirInfoRegistry) GetFolderForPath( path.Substring( 0, Math.Max( separator, 0 ) ) );
            return FileInfoRegistry.GetFile( path.Substring( separator + 1 ), folder );
        }

        public virtual void Refresh()
        {
        }

        public int CompareTo( object obj )
        {
            // Compares full paths without regard to case. A null argument ranks below this object,
            // which makes the result positive.
            return String.Compare( FullName, obj is IFileSysInfo info ? info.FullName : obj?.ToString(), true );
        }

        private FileAttributes _attributes;
        private DateTime _creationTime;
        private DateTime _creationTimeUtc;
        private DateTime _lastAccessTime;
        private DateTime _lastAccessTimeUtc;
        private DateTime _lastWriteTime;
        private DateTime _lastWriteTimeUtc;

        #region IFileSysInfo Members

        public abstract bool Exists
        {
            get;
        }

        public abstract string Name
        {
            get;
        }

        public abstract void Delete();

        public string Extension
        {
            get 
            {
                // Scans backwards from the second-to-last character. A backslash found first means
                // there is no extension and gives null, while a dot gives the rest without the
                // dot. "Software\a.bin" yields "bin", and "a." yields null because the final
                // character is never checked.
                if( FullName != null )
                {
                    for (int i = FullName.Length - 2; i >= 0; i--)
                    {
                        var c = FullName[ i ];
                        switch( c )
                        {
                            case '\\':
                                return null;
                            case '.':
                                return FullName.Substring( i + 1 );
                        }
                    }
                }
                return null; 
            }
        }

        public virtual string FullName
        {
            get { return FullPath; }
        }

        [XmlElement]
        public FileAttributes Attributes
        {
            // A plain field: unlike the timestamps, it writes nothing to the serializable store.
            get
            {
                return _attributes;
            }
            set
            {
                _attributes = value;
            }
        }

        [XmlElement]
        public DateTime CreationTime
        {
            get
            {
                return _creationTime;
            }
            // The value is stored as text in the pattern year/month/day hours:minutes:seconds with
            // four fraction digits and the offset, under this field's key in the "FileInfo" group.
            // Only the field is read back.
            set
            {
                ((XmlSerializable)this)["_creationTime", "FileInfo"] = value.ToString(@"yyyy\/MM\/dd HH\:mm\:ss.ffff zzz");
                _creationTime = value;
            }
        }

        [XmlElement]
        public DateTime CreationTimeUtc
        {
            get
            {
                return _creationTimeUtc;
            }
            set
            {
                ((XmlSerializable)this)["_creationTimeUtc", "FileInfo"] = value.ToString(@"yyyy\/MM\/dd HH\:mm\:ss.ffff zzz");
                _creationTimeUtc = value;
            }
        }

        [XmlElement]
        public DateTime LastAccessTime
        {
            get
            {
                return _lastAccessTime;
            }
            set
            {
                ((XmlSerializable)this)["_lastAccessTime", "FileInfo"] = value.ToString(@"yyyy\/MM\/dd HH\:mm\:ss.ffff zzz");
                _lastAccessTime = value;
            }
        }

        [XmlElement]
        public DateTime LastAccessTimeUtc
        {
            get
            {
                return _lastAccessTimeUtc;
            }
            set
            {
                ((XmlSerializable)this)["_lastAccessTimeUtc", "FileInfo"] = value.ToString(@"yyyy\/MM\/dd HH\:mm\:ss.ffff zzz");
                _lastAccessTimeUtc = value;
            }
        }

        [XmlElement]
        public DateTime LastWriteTime
        {
            get
            {
                return _lastWriteTime;
            }
            set
            {
                ((XmlSerializable)this)["_lastWriteTime", "FileInfo"] = value.ToString(@"yyyy\/MM\/dd HH\:mm\:ss.ffff zzz");
                _lastWriteTime = value;
            }
        }

        [XmlElement]
        public DateTime LastWriteTimeUtc
        {
            get
            {
                return _lastWriteTimeUtc;
            }
            set
            {
                ((XmlSerializable)this)["_lastWriteTimeUtc", "FileInfo"] = value.ToString(@"yyyy\/MM\/dd HH\:mm\:ss.ffff zzz");
                _lastWriteTimeUtc = value;
            }
        }

        [XmlElement]
        public virtual String ShortName
        {
            get;
            protected set;
        }
        #endregion

        #region BasicFileSysInfo Members

        public String ShortPath
        {
            // The relative key path used against the base key in every registry call the derived
            // types make. Nothing after the constructor changes it.
            get
            {
                return shortName;
            }
        }
        #endregion

        private sealed class SearchSpec
        {
            public string Path;
            public string Pattern;
        }

        protected string shortName;

        #region IComparable Members

        #endregion
    }
}
