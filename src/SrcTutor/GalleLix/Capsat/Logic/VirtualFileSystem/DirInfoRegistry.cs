/*
 * Represents a registry key as a folder: subkeys act as subdirectories and value names as files.
 * Each folder keeps a base key and a relative short path, and all reads and writes open that
 * subkey of the base key. Child folders take the opened parent key as their base and their own
 * name as their short path. A static map keyed by full path carries extra IFileSysInfo lists from
 * the constructor to later instances built for the same path. Parent and Root go back through
 * FileSysInfoRegistry, which chooses between a disk folder and a registry folder under the
 * current-user hive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;

using CommonLib.Log;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    [Serializable]
    public partial class DirInfoRegistry : FileSysInfoRegistry, IDirInfo
    {
        private static readonly ILog Log = LogMultiplexer.GetLogger( typeof(DirInfoRegistry) );

        private static string BaseKeyPath;

        /// <summary>
        /// The key that ShortPath is resolved against in every registry call this class makes.
        /// </summary>
        public readonly RegistryKey BaseKey;

        #region Construction

        public DirInfoRegistry( string fullPath, RegistryKey baseKey, List<IFileSysInfo> additional )
            : base( fullPath, fullPath.StartsWith( baseKey.Name + @"\" ) ? fullPath.Substring( baseKey.Name.Length + 1 ) : fullPath )
        {
            BaseKey = baseKey;
            if( additional != null )
            {
                // A null list leaves any earlier entry for this path in place, while a non-null
                // list replaces it.
                additionalSysFiles[ fullPath ] = additional;
            }
        }

        #endregion

        public override bool Exists
        {
            get
            {
                // Opens the subkey only to test that it is there, and the using block releases it
                // straight away.
                using( var key = BaseKey.OpenSubKey( ShortPath ) )
                {
                    return key != null;
                }
            }
        }

        public override string Name
        {
            // The text after the last backslash. With no backslash, LastIndexOf gives -1, so the
            // whole path is the name.
            get { return FullPath.Substring( FullPath.LastIndexOf( '\\' ) + 1 ); }
        }

        public override XElement ToXml()
        {
            return new XElement( "Directory", new XAttribute( "FullName", FullName ), Values.Elements() );
        }

        public void Create()
        {
            // CreateSubKey also creates any missing intermediate keys. The returned handle is
            // closed at once because only the key's existence matters.
            BaseKey.CreateSubKey( ShortPath ).Close();
        }

        public IDirInfo CreateSubdirectory( string path )
        {
            // The child path is built from the full path, so the constructor removes the same
            // base-key prefix again before the key is created.
            var dir = new DirInfoRegistry( FullPath + @"\" + path, BaseKey, null );
            dir.Create();
            return dir;
        }

        public override void Delete()
        {
            // A plain Delete is the non-recursive form, which fails when the key still has
            // subkeys.
            Delete( false );
        }

        public void Delete( bool recursive )
        {
            if( recursive )
            {
                // Recursive deletion removes the key together with every subkey and value beneath
                // it.
                BaseKey.DeleteSubKeyTree( ShortPath );
            }
            else
            {
                BaseKey.DeleteSubKey( ShortPath );
            }
        }

        public void MoveTo( string destDirName )
        {
            throw new NotSupportedException();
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
            // The Get variants only turn the matching enumerations into arrays.
            return EnumerateDirectories().ToArray();
        }

        public IDirInfo[] GetDirectories( string searchPattern )
        {
            return EnumerateDirectories( searchPattern ).ToArray();
        }

        public IDirInfo[] GetDirectories( string searchPattern, SearchOption searchOption )
        {
            return EnumerateDirectories( searchPattern, searchOption ).ToArray();
        }

        public IFileInfo[] GetFiles()
        {
            return EnumerateFiles().ToArray();
        }

        public IFileInfo[] GetFiles( string searchPattern )
        {
            return EnumerateFiles( searchPattern ).ToArray();
        }

        public IFileInfo[] GetFiles( string searchPattern, SearchOption searchOption )
        {
            return EnumerateFiles( searchPattern, searchOption ).ToArray();
        }

        public IFileSysInfo[] GetFileSystemInfos()
        {
            return EnumerateFileSystemInfos().ToArray();
        }

        public IFileSysInfo[] GetFileSystemInfos( string searchPattern )
        {
            return EnumerateFileSystemInfos( searchPattern ).ToArray();
        }

        public IFileSysInfo[] GetFileSystemInfos( string searchPattern, SearchOption searchOption )
        {
            return EnumerateFileSystemInfos( searchPattern, searchOption ).ToArray();
        }


        #region IDirInfo
        /// <summary>
        /// Shared by every instance and keyed by full registry path, so a list recorded for one
        /// object is found again by any later folder built for the same path.
        /// </summary>
        private static readonly Dictionary<String, List<IFileSysInfo>> additionalSysFiles = new Dictionary<string, List<IFileSysInfo>>();

        public IEnumerable<IDirInfo> EnumerateDirectories( string searchPattern )
        {
            // The search pattern is ignored: every subkey is returned, sorted by the default
            // string comparison.
            var key = BaseKey.OpenSubKey(ShortPath, false);
            if (key != null)
            {
                string[] childKeys = key.GetSubKeyNames();
                Array.Sort(childKeys);
                foreach (var childKey in childKeys)
                {
                    // The child's base key is the opened parent key, so its short path is just the
                    // child's name. Under key "HKEY_CURRENT_USER\Software", the child "App" gets
                    // the short path "App".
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
                // A depth-first, pre-order walk: each folder is yielded before its own subfolders
                // when AllDirectories is requested.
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
                // Every value name becomes a file, sorted and without pattern filtering. GetFile
                // keeps only the last segment of the combined path, so the name itself decides
                // which value is read.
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
            // The files of this key come first, and with AllDirectories each subkey's files follow
            // in subkey order.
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
            // The folders come first and then the files, both from this key only.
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
            // All folders, and in recursive mode all nested ones, are yielded before any file.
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
                // The parent is looked up by path, so when it is not a disk directory it becomes a
                // registry folder based on the current-user hive rather than on this BaseKey.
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
                // Checks the key at ShortPath first, then a key named Name directly under BaseKey.
                // For children built by EnumerateDirectories, ShortPath equals Name, so both
                // lookups open the same key.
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
