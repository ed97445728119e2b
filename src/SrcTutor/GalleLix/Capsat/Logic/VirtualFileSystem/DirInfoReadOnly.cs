using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using CommonLib;
using CommonLib.Log;


namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    public partial class DirInfoReadOnly : IDirInfo
    {
        /// <summary>
        /// Used only by CompareTo, to record a failed string-to-folder lookup.
        /// </summary>
        private static readonly ILog Log = LogMultiplexer.GetLogger( typeof(DirInfoReadOnly) );

        /// <summary>
        /// Every query delegates to this object, so results reflect its cached state until Refresh
        /// is called.
        /// </summary>
        private readonly DirectoryInfo _directory;

        private DateTime _creationTime;
        private DateTime _creationTimeUtc;

        /// <summary>
        /// Whatever the constructor received, and null when it got no parent, as with folders built
        /// by GetFolderForPath.
        /// </summary>
        private readonly IDirInfo _parent;

        // kernel32's GetShortPathName has no Linux counterpart: the short path is the path itself
        private static int GetShortPathName(string path, StringBuilder shortPath, int shortPathLength ) { shortPath.Append(path); return path.Length; }
        
        

        #region Enumeration

        /// <summary>
        /// Mirrors the layout of the Win32 find record, but FindNextFile fills only FileAttributes
        /// and FileName, so the time, size and alternate-name fields keep their defaults.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct FindData
        {
            public uint FileAttributes;

            public System.Runtime.InteropServices.ComTypes.FILETIME CreationTime2;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastAccessTime2;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastWriteTime2;
            public uint FileSizeHigh;
            public uint FileSizeLow;
            public uint Reserved0;
            public uint Reserved1;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string FileName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
            public string AlternateFileName;
        }

        // kernel32's FindFirstFile/FindNextFile/FindClose, managed
        private static IEnumerator<FileSystemInfo> FindFirstFile( string lpFileName, out FindData lpFindFileData )
        {
            var e = new DirectoryInfo( Path.GetDirectoryName( lpFileName ) ).EnumerateFileSystemInfos().GetEnumerator();
            // Returns the enumerator already positioned on the first entry, or null, the
            // invalid-handle marker, when the directory is empty.
            return FindNextFile( e, out lpFindFileData ) ? e : null;
        }

        private static bool FindNextFile( IEnumerator<FileSystemInfo> hFindFile, out FindData lpFindFileData )
        {
            // A fresh record on each call stops the fields of the previous entry from carrying
            // over. After the last entry the method returns false and leaves that default record.
            lpFindFileData = new FindData();
            if (!hFindFile.MoveNext()) return false;
            lpFindFileData.FileAttributes = (uint) hFindFile.Current.Attributes;
            lpFindFileData.FileName = hFindFile.Current.Name;
            return true;
        }

        private static bool FindClose( IEnumerator<FileSystemInfo> hFindFile ) { hFindFile.Dispose(); return true; }

        /// <summary>
        /// Null plays the part of the invalid handle, so callers compare against this field rather
        /// than against a numeric value.
        /// </summary>
        private static readonly IEnumerator<FileSystemInfo> InvalidHandleValue = null;

        #endregion


        #region Construction

        public DirInfoReadOnly( string path, IDirInfo parent = null )
        {
            _directory = new DirectoryInfo( path );
            _parent = parent;
            // The attributes are taken once, here: a path that does not exist gets Directory, and
            // later changes on disk do not reach the Attributes property.
            Attributes = _directory.Exists ? _directory.Attributes : FileAttributes.Directory;
        }

        #endregion

        #region IDirInfo
        public void Create()
        {
            throw new NotSupportedException();
        }

        public IDirInfo CreateSubdirectory( string path )
        {
            throw new NotSupportedException();
        }

        public void Delete()
        {
            throw new NotSupportedException();
        }

        public void Delete( bool recursive )
        {
            throw new NotSupportedException();
        }

        public void MoveTo( string destDirName )
        {
            throw new NotSupportedException();
        }

        public void Refresh()
        {
            // Reloads the state behind Exists and the timestamps, but Attributes keeps the value
            // taken at construction.
            _directory.Refresh();
        }

        public IEnumerable<IDirInfo> EnumerateDirectories()
        {
            return EnumerateDirectories( "*" );
        }

        public IEnumerable<IFileInfo> EnumerateFiles()
        {
            return EnumerateFiles( "*" );
        }

        public IEnumerable<IFileSysInfo> EnumerateFileSystemInfos()
        {
            return EnumerateFileSystemInfos( "*" );
        }

        public IDirInfo[] GetDirectories()
        {
            return GetDirectories( "*" );
        }

        public IDirInfo[] GetDirectories( string searchPattern )
        {
            return GetDirectories( searchPattern, SearchOption.TopDirectoryOnly );
        }

        public IDirInfo[] GetDirectories( string searchPattern, SearchOption searchOption )
        {
            // Builds the whole array at once and passes this instance as the parent of each child,
            // so the Parent of each child works.
            return _directory.GetDirectories( searchPattern, searchOption ).Select( d => (IDirInfo) new DirInfoReadOnly( d.FullName, this ) ).ToArray();
        }

        public IFileInfo[] GetFiles()
        {
            return GetFiles( "*" );
        }

        public IFileInfo[] GetFiles( string searchPattern )
        {
            return GetFiles( searchPattern, SearchOption.TopDirectoryOnly );
        }

        public IFileInfo[] GetFiles( string searchPattern, SearchOption searchOption )
        {
            // Each file gets this folder as its Directory, without a second lookup.
            return _directory.GetFiles( searchPattern, searchOption ).Select( f => (IFileInfo) new FileInfoReadOnly( f.FullName, this ) ).ToArray();
        }

        public IFileSysInfo[] GetFileSystemInfos()
        {
            return GetFileSystemInfos( "*" );
        }

        public IFileSysInfo[] GetFileSystemInfos( string searchPattern )
        {
            return GetFileSystemInfos( searchPattern, SearchOption.TopDirectoryOnly );
        }

        public IFileSysInfo[] GetFileSystemInfos( string searchPattern, SearchOption searchOption )
        {
            // Goes through the enumerator, so the entries come from FileSysInfoRegistry rather
            // than from the parent-linked wrappers that GetDirectories and GetFiles build.
            return EnumerateFileSystemInfos( searchPattern, searchOption ).ToArray();
        }

        public IEnumerable<IDirInfo> EnumerateDirectories( string searchPattern )
        {
            return EnumerateDirectories( searchPattern, SearchOption.TopDirectoryOnly );
        }

        public IEnumerable<IDirInfo> EnumerateDirectories( string searchPattern, SearchOption searchOption )
        {
            // The full array is built before the first yield, so any listing error shows up on the
            // first MoveNext rather than partway through.
            foreach (var dir in GetDirectories(searchPattern, searchOption))
            {
                yield return dir;
            }
        }

        public IEnumerable<IFileInfo> EnumerateFiles( string searchPattern )
        {
            return EnumerateFiles( searchPattern, SearchOption.TopDirectoryOnly );
        }

        public IEnumerable<IFileInfo> EnumerateFiles( string searchPattern, SearchOption searchOption )
        {
            foreach (var file in GetFiles(searchPattern, searchOption))
            {
                yield return file;
            }
        }

        public IEnumerable<IFileSysInfo> EnumerateFileSystemInfos( string searchPattern )
        {
            return EnumerateFileSystemInfos( searchPattern, SearchOption.TopDirectoryOnly );
        }

        public IEnumerable<IFileSysInfo> EnumerateFileSystemInfos( string searchPattern, SearchOption searchOption )
        {
            // The wrapped DirectoryInfo lists the entries, so they exist on disk when listed. The
            // registry factories then return disk-backed read-only wrappers for them, which have
            // no parent link to this instance.
            foreach (var info in _directory.EnumerateFileSystemInfos(searchPattern, searchOption))
            {
                if (info is DirectoryInfo)
                {
                    yield return FileSysInfoRegistry.GetFolderForPath(info.FullName);
                }
                else
                {
                    yield return FileSysInfoRegistry.GetFileForPath(info.FullName);
                }
            }
        }

        public FileAttributes Attributes
        {
            // Changing this value only changes memory and never touches the directory on disk.
            get; set;
        }

        public DateTime CreationTime
        {
            // Timestamps are read live from the DirectoryInfo, and each setter throws because the
            // wrapper is read-only.
            get { return _directory.CreationTime; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public DateTime CreationTimeUtc
        {
            get { return _directory.CreationTimeUtc; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public bool Exists
        {
            get { return _directory.Exists; }
        }

        public string Extension
        {
            get { return _directory.Extension; }
        }

        public string FullName
        {
            get { return _directory.FullName; }
        }

        public DateTime LastAccessTime
        {
            get { return _directory.LastAccessTime; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public DateTime LastAccessTimeUtc
        {
            get { return _directory.LastAccessTimeUtc; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public DateTime LastWriteTime
        {
            get { return _directory.LastWriteTime; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public DateTime LastWriteTimeUtc
        {
            get { return _directory.LastWriteTimeUtc; }

            set
            {
                throw new NotSupportedException();
            }
        }

        public IDirInfo Parent
        {
            get
            {
                return _parent;
            }
        }

        public IDirInfo Root
        {
            get
            {
                // The drive root normally exists on disk, so GetFolderForPath returns a read-only
                // folder for it with no parent.
                string dir = _directory.Root.FullName;
                return FileSysInfoRegistry.GetFolderForPath(dir);
            }
        }

        public string ToString( bool relative )
        {
            // With relative set to true the result is the full path passed through
            // GetShortPathName, which leaves it unchanged. With false it is the DirectoryInfo's
            // own string form.
            if (relative)
            {
                StringBuilder sb = new StringBuilder(300);
                GetShortPathName(FullName, sb, 300);
                return sb.ToString();
            }
            else
            {
                return _directory.ToString();
            }
        }

        public string Name
        {
            get { return _directory.Name; }
        }

        public string ShortPath
        {
            get
            {
                StringBuilder sb = new StringBuilder(300);
                GetShortPathName(FullName, sb, 300);
                return sb.ToString();
            }
        }

        public string ShortName
        {
            get
            {
                // The directory name comes back unchanged, because the short-name helper only
                // copies its input.
                StringBuilder sb = new StringBuilder(300);
                GetShortPathName(_directory.Name, sb, 300);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns true if there are any subdirectories
        /// </summary>
        public bool HasSubDirectories
        {
            get
            {
                // Starts as the invalid marker, so the finally block skips FindClose when
                // FindFirstFile throws before a handle exists.
                IEnumerator<FileSystemInfo> handle = InvalidHandleValue;
                try
                {
                    FindData findData;
                    // The "*" is dropped inside FindFirstFile, so every entry of the folder is
                    // checked.
                    handle = FindFirstFile(Path.Combine(FullName, "*"), out findData);
                    if (handle != InvalidHandleValue)
                    {
                        do
                        {
                            // A bit-mask test: attributes of Directory|Hidden masked with
                            // Directory give Directory, so hidden subfolders count. The "." and
                            // ".." entries are skipped whenever they appear.
                            if (((FileAttributes) findData.FileAttributes & FileAttributes.Directory) ==
                                FileAttributes.Directory
                                && findData.FileName != "." && findData.FileName != "..")
                            {
                                // Returning from inside the loop still runs the finally block, so
                                // the enumerator is disposed even when the search ends early.
                                return true;
                            }
                        } while (FindNextFile(handle, out findData));
                    }
                    return false;
                }
                finally
                {
                    if (handle != InvalidHandleValue)
                    {
                        FindClose(handle);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Orders by full path. Other folders, and strings that resolve to folders, compare without
        /// regard to case.
        /// </summary>
        public int CompareTo( object obj )
        {
            if (obj is DirInfoReadOnly)
            {
                var otherDirInfo = (DirInfoReadOnly) obj;
                return String.Compare(_directory.FullName, otherDirInfo._directory.FullName, true);
            }

            if (obj is IDirInfo)
            {
                var otherDirInfo = (IDirInfo) obj;
                return String.Compare(_directory.FullName, otherDirInfo.FullName, true);
            }

            if (obj is string)
            {
                try
                {
                    // The string is turned into a folder first, and its FullName is then compared.
                    // If that lookup throws, the error is logged and the fallback below runs.
                    var otherDirInfo = FileSysInfoRegistry.GetFolderForPath( (String) obj );
                    return String.Compare(_directory.FullName, otherDirInfo.FullName, true);
}
                catch( Exception ex )
                {
                    Log.Error( ex.Message, ex );
                }
            }

            // Any other object, or a string whose lookup failed, is compared by its ToString text
            // with case mattering.
            return String.Compare( _directory.FullName, obj.ToString() );
        }
    }
}
