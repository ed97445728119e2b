using System;
using System.ComponentModel.Design.Serialization;
using FunkCommon.Sprechfunk.IMarsat;
using Microsoft.Win32;
using System.IO;
using CommonLib.Log;
using CommonLib.Logging.Files;
using CommonLib.Config;
using CommonLib.TypeManagement;
using System.Xml.Serialization;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    public abstract class FileSysInfoRegistry : XmlSerializable, IFileSysInfo
    {
        protected readonly string FullPath;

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
