using System;

using CommonLib.Config;
using CommonLib.Encoding;
using CommonLib.Serialization;
using CommonLib.TypeManagement;

using CommonLib.Log;
using CommonLib.Logging.Files;

using System.IO;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    [Serializable]
    public class FileInfoRegistry : FileSysInfoRegistry, IFileInfo
    {
        private static readonly ILog Log = LogMultiplexer.GetLogger( typeof(FileInfoRegistry) );

        private readonly DirInfoRegistry _directory;

        private byte[] _content;

        public byte[] Content
        {
            get
            {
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
            get { return 0; }
        }
        #endregion
    }
}
