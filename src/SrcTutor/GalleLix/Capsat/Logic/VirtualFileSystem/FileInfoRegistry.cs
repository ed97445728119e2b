/*
 * Represents a registry value as a file inside a registry folder: the value's name is the file
 * name and its binary data is the content. GetFile builds the object and reads the value once. The
 * Content getter tries TypeManager.ReadBytes when nothing was loaded, and the setter writes the
 * value back under the folder's key. Exists is always true, the size is always zero and read-only
 * status is always false.
 */
using System;

using CommonLib.TypeManagement;

using CommonLib.Log;

using System.IO;
using System.Xml.Linq;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    [Serializable]
    public class FileInfoRegistry : FileSysInfoRegistry, IFileInfo
    {
        private static readonly ILog Log = LogMultiplexer.GetLogger( typeof(FileInfoRegistry) );

        private readonly DirInfoRegistry _directory;

        private byte[] _content;

        private FileInfoRegistry( string fullPath, DirInfoRegistry directory )
            : base( fullPath, Path.Combine( directory.ShortPath, Path.GetFileName( fullPath ) ) )
        {
            _directory = directory;
            ShortName = directory.ShortPath;
        }

        /// <summary>The file of a folder of the registry drive; its content is the registry value of its name</summary>
        public static FileInfoRegistry GetFile( string path, DirInfoRegistry directory )
        {
            // Only the last segment of path is used, so the caller's folder part has no effect on
            // which value is read.
            var file = new FileInfoRegistry( Path.Combine( directory.FullName, Path.GetFileName( path ) ), directory );
            using( var key = directory.BaseKey.OpenSubKey( directory.ShortPath ) )
            {
                // A missing key or a value that is not binary data, such as a string, leaves the
                // content null.
                file._content = key?.GetValue( file.Name ) as byte[];
            }
            return file;
        }

        public override void Delete()
        {
            // Opened for writing, a missing key makes Delete do nothing. With false, DeleteValue
            // does not throw when the value is absent.
            using( var key = _directory.BaseKey.OpenSubKey( _directory.ShortPath, true ) )
            {
                key?.DeleteValue( Name, false );
            }
        }

        public override XElement ToXml()
        {
            // Null content is written as an empty Base64 string, so the element always has a
            // Content child.
            return new XElement( "File", new XAttribute( "FullName", FullName ), new XElement( "Content", Convert.ToBase64String( Content ?? new byte[0] ) ), Values.Elements() );
        }

        public byte[] Content
        {
            get
            {
                // Null or empty content triggers the fallback read from ShortName and Name. The
                // result is kept only when ReadBytes reports success, and otherwise the old null
                // or empty value is returned.
                if( _content == null || _content.Length == 0 )
                {
                    byte[] cont = null;
                    if( TypeManager.ReadBytes( Path.Combine(ShortName, Name), AppDomain.CurrentDomain, ref cont) )
                    {
                        _content = cont;
                    }
                }
                return _content;
            }

            set
            {
                this._content = value;
                // CreateSubKey creates the folder key if it is missing. Null is stored as an empty
                // binary value, but the field keeps null, so the next read goes to the fallback.
                using( var key = _directory.BaseKey.CreateSubKey( _directory.ShortPath ) )
                {
                    key.SetValue( Name, value ?? new byte[0], Microsoft.Win32.RegistryValueKind.Binary );
                }
            }
        }

        public override bool Exists
        {
            get
            {
                return true;
            }
        }

        public override String Name
        {
            get
            {
                return Path.GetFileName( FullName );
            }
        }

        public override String ShortName
        {
            get
            {
                return base.ShortName;
            }
            protected set
            {
                base.ShortName = value;
            }
        }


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
            get { return _directory.FullName; }
        }

        /// <summary>
        /// Readonly
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }

            // The setter ignores its value, so the file can never be marked read-only.
            set
            {

            }
        }
        #endregion
        #region IFileSystemInfo
        #endregion

        #region IComparable

        public long Length
        {
            // Always zero, whatever Content holds.
            get { return 0; }
        }
        #endregion
    }
}
