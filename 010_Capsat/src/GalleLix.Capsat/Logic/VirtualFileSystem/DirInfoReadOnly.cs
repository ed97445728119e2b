using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using CommonLib;
using CommonLib.Config;
using CommonLib.Log;
using CommonLib.Logging.Files;
using CommonLib.TypeManagement;


namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    public partial class DirInfoReadOnly : IDirInfo
    {
        private static readonly ILog Log = LogMultiplexer.GetLogger( typeof(DirInfoReadOnly) );

        private readonly DirectoryInfo _directory;

        private DateTime _creationTime;
        private DateTime _creationTimeUtc;

        private readonly IDirInfo _parent;

        [DllImport( "kernel32.dll", CharSet = CharSet.Auto, SetLastError = true )]
        private static extern int GetShortPathName(string path, StringBuilder shortPath, int shortPathLength );
        
        

        #region Enumeration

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

        [DllImport( "kernel32.dll", CharSet = CharSet.Auto )]
        private static extern IntPtr FindFirstFile( string lpFileName, out FindData lpFindFileData );

        [DllImport( "kernel32.dll", CharSet = CharSet.Auto )]
        private static extern bool FindNextFile( IntPtr hFindFile, out FindData lpFindFileData );

        [DllImport( "kernel32.dll" )]
        private static extern bool FindClose( IntPtr hFindFile );

        private static readonly IntPtr InvalidHandleValue = new IntPtr( -1 );

        #endregion


        #region Construction

        #endregion

        #region IDirInfo
        public IEnumerable<IDirInfo> EnumerateDirectories( string searchPattern )
        {
            return EnumerateDirectories( searchPattern, SearchOption.TopDirectoryOnly );
        }

        public IEnumerable<IDirInfo> EnumerateDirectories( string searchPattern, SearchOption searchOption )
        {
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
            get; set;
        }

        public DateTime CreationTime
        {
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
                string dir = _directory.Root.FullName;
                return FileSysInfoRegistry.GetFolderForPath(dir);
            }
        }

        public string ToString( bool relative )
        {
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
                IntPtr handle = InvalidHandleValue;
                try
                {
                    FindData findData;
                    handle = FindFirstFile((FullName + @"\*"), out findData);
                    if (handle != InvalidHandleValue)
                    {
                        do
                        {
                            if (((FileAttributes) findData.FileAttributes & FileAttributes.Directory) ==
                                FileAttributes.Directory
                                && findData.FileName != "." && findData.FileName != "..")
                            {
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
                    var otherDirInfo = FileSysInfoRegistry.GetFolderForPath( (String) obj );
                    return String.Compare(_directory.FullName, otherDirInfo.FullName, true);
}
                catch( Exception ex )
                {
                    Log.Error( ex.Message, ex );
                }
            }

            return String.Compare( _directory.FullName, obj.ToString() );
        }
    }
}
