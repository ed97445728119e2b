/*
 * Wraps a disk file as a read-only IFileInfo. Each getter reads from the wrapped FileInfo, while
 * every setter and Delete throws NotSupportedException. The containing folder is whatever the
 * caller passed in, and Attributes is captured once at construction. Short paths and names come
 * from a helper that copies the text unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using CommonLib.Log;
using System.IO;


namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    public class FileInfoReadOnly : IFileInfo
    {
        private readonly FileInfo _fileInfo;

        private DateTime _creationTime;
        private DateTime _creationTimeUtc;

        /// <summary>
        /// DirInfoReadOnly passes itself here, and GetFileForPath passes the folder resolved for
        /// the file's directory.
        /// </summary>
        private readonly IDirInfo _directory;

        // kernel32's GetShortPathName has no Linux counterpart: the short path is the path itself
        private static int GetShortPathName(string path, StringBuilder shortPath, int shortPathLength ) { shortPath.Append(path); return path.Length; }

        #region Construction
        public FileInfoReadOnly( string path, IDirInfo directory )
        {
            _fileInfo = new FileInfo( path );
            _directory = directory;
            // A missing file gets Normal. After construction the property is a plain in-memory
            // value.
            Attributes = _fileInfo.Exists ? _fileInfo.Attributes : FileAttributes.Normal;
        }

        public void Delete()
        {
            throw new NotSupportedException();
        }

        public void Refresh()
        {
            // Reloads the state behind Exists, Length and the timestamps, but not Attributes.
            _fileInfo.Refresh();
        }

        public int CompareTo( object obj )
        {
            // Compares full paths without regard to case. A null argument gives null as the other
            // side, and String.Compare puts null first, so the result is positive.
            return String.Compare( FullName, obj is IFileSysInfo info ? info.FullName : obj?.ToString(), true );
        }
        #endregion

        #region String construction
        #endregion

        #region XML serialization

        #endregion

        #region Binary Serialization
        #endregion
        #region static Factory
        #endregion

        #region BasicFileInfo Members

        #endregion

        #region IFileSystemInfo
        /// <summary>
        /// Setting this value does not change the file on disk.
        /// </summary>
        public FileAttributes Attributes
        {
            get;set;
        }

        public DateTime CreationTime
        {
            get { return _fileInfo.CreationTime; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public DateTime CreationTimeUtc
        {
            get { return _fileInfo.CreationTimeUtc; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public bool Exists
        {
            get { return _fileInfo.Exists; }
        }

        public string Extension
        {
            get { return _fileInfo.Extension; }
        }

        public string FullName
        {
            get { return _fileInfo.FullName; }
        }

        public DateTime LastAccessTime
        {
            get { return _fileInfo.LastAccessTime; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public DateTime LastAccessTimeUtc
        {
            get { return _fileInfo.LastAccessTimeUtc; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public DateTime LastWriteTime
        {
            get { return _fileInfo.LastWriteTime; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public DateTime LastWriteTimeUtc
        {
            get { return _fileInfo.LastWriteTimeUtc; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public string Name
        {
            get { return _fileInfo.Name; }
        }

        public string ShortPath
        {
            get
            {
                StringBuilder sb = new StringBuilder(300);
                // Returns the full path unchanged, because the short-path helper only copies it.
                GetShortPathName(FullName, sb, 300);
                return sb.ToString();
            }
        }

        public string ShortName
        {
            get
            {
                StringBuilder sb = new StringBuilder(300);
                GetShortPathName(_fileInfo.Name, sb, 300);
                return sb.ToString();
            }
        }

        #endregion

        #region IFileInfo Members
        public IDirInfo Directory
        {
            get
            {
                return _directory;
            }
        }

        public string DirectoryName
        {
            // Comes from the FileInfo itself, so it can differ from Directory when the caller
            // passed a folder for some other path.
            get { return _fileInfo.DirectoryName; }
        }

        public bool IsReadOnly
        {
            get
            {
                return _fileInfo.IsReadOnly;
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }

        public long Length
        {
            // FileInfo.Length throws FileNotFoundException when the file is missing.
            get { return _fileInfo.Length; }
        }

        #endregion
    }
}
