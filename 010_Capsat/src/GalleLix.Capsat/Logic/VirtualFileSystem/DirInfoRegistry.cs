using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

using CommonLib.Log;
using CommonLib.Logging.Files;
using CommonLib.Config;
using CommonLib.TypeManagement;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    [Serializable]
    public partial class DirInfoRegistry : FileSysInfoRegistry, IDirInfo
    {
        private static readonly ILog Log = LogMultiplexer.GetLogger( typeof(DirInfoRegistry) );

        private static string BaseKeyPath;

        public readonly RegistryKey BaseKey;

        #region Construction

        #endregion


        #region IDirInfo
        private static readonly Dictionary<String, List<IFileSysInfo>> additionalSysFiles = new Dictionary<string, List<IFileSysInfo>>();

        public IEnumerable<IDirInfo> EnumerateDirectories( string searchPattern )
        {
            var key = BaseKey.OpenSubKey(ShortPath, false);
            if (key != null)
            {
                string[] childKeys = key.GetSubKeyNames();
                Array.Sort(childKeys);
                foreach (var childKey in childKeys)
                {
                    yield return new DirInfoRegistry(key.Name + @"\" + childKey, key,
                        additionalSysFiles.ContainsKey(key.Name + @"\" + childKey)
                            ? additionalSysFiles[key.Name + @"\" + childKey]
                            : null);
                }
            }
        }

        public IEnumerable<IDirInfo> EnumerateDirectories( string searchPattern, SearchOption searchOption )
        {
            foreach (var dir in EnumerateDirectories(searchPattern))
            {
                yield return dir;
                if (searchOption == SearchOption.AllDirectories)
                {
                    foreach (var subDir in dir.EnumerateDirectories(searchPattern, searchOption))
                    {
                        yield return subDir;
                    }
                }
            }
        }

        public IEnumerable<IFileInfo> EnumerateFiles( string searchPattern )
        {
            var key = BaseKey.OpenSubKey(ShortPath, false);
            if (key != null)
            {
                string[] valueNames = key.GetValueNames();
                Array.Sort(valueNames);
                foreach (var valueName in valueNames)
                {
                    yield return FileInfoRegistry.GetFile(Path.Combine(ShortPath, valueName), this);
                }
            }
        }

        public IEnumerable<IFileInfo> EnumerateFiles( string searchPattern, SearchOption searchOption )
        {
            foreach (var file in EnumerateFiles(searchPattern))
            {
                yield return file;
            }
            if (searchOption == SearchOption.AllDirectories)
            {
                foreach (var dir in EnumerateDirectories(searchPattern))
                {
                    foreach (var subFile in dir.EnumerateFiles(searchPattern, searchOption))
                    {
                        yield return subFile;
                    }
                }
            }
        }

        public IEnumerable<IFileSysInfo> EnumerateFileSystemInfos( string searchPattern )
        {
            foreach( var dir in EnumerateDirectories(searchPattern) )
            {
                yield return dir;
            }
            foreach( var file in EnumerateFiles(searchPattern) )
            {
                yield return file;
            }
        }

        public IEnumerable<IFileSysInfo> EnumerateFileSystemInfos( string searchPattern, SearchOption searchOption )
        {
            foreach ( var dir in EnumerateDirectories(searchPattern, searchOption) )
            {
                yield return dir;
            }
            foreach ( var file in EnumerateFiles(searchPattern, searchOption) )
            {
                yield return file;
            }
        }

        public IDirInfo Parent
        {
            get
            {
                return FileSysInfoRegistry.GetFolderForPath(Path.GetDirectoryName(FullPath));
            }
        }

        public IDirInfo Root
        {
            get
            {
                return FileSysInfoRegistry.GetFolderForPath(Path.GetPathRoot(FullPath));       
            }
        }

        public bool HasSubDirectories
        {
            get
            {
                RegistryKey key = BaseKey.OpenSubKey(ShortPath);
                if (key != null)
                {
                    string[] childKeys = key.GetSubKeyNames();
                    if (childKeys.Length != 0)
                    {
                        return true;
                    }
                }
                key = BaseKey.OpenSubKey(Name);

                if (key != null)
                {
                    string[] childKeys = key.GetSubKeyNames();
                    if (childKeys.Length != 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion
        #region IComparable

        #endregion
    }
}
