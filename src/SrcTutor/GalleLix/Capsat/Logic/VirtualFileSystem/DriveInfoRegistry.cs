/*
 * Describes a drive for the registry-backed tree, and every answer is fixed. The three size
 * figures are Int64.MaxValue, the format is "shell32", the type is Ram, the drive is always ready
 * and the name is "System". Only the volume label can change. The floppy variant reports itself as
 * removable and never ready.
 */
using System;
using Microsoft.Win32;
using System.IO;
using CommonLib;


namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
    public class DriveInfoRegistry : IDriveInfo
    {
        private readonly IDirInfo _rootDirectory;
        private string volumeLabel;

        public DriveInfoRegistry( IDirInfo rootDirectory )
        {
            _rootDirectory = rootDirectory;
        }

        public long AvailableFreeSpace
        {
            // The maximum value means a free-space check against this drive never runs short.
            get { return Int64.MaxValue; }
        }

        public string DriveFormat
        {
            get { return "shell32"; }
        }

        public virtual System.IO.DriveType DriveType
        {
            get { return System.IO.DriveType.Ram; }
        }

        public virtual bool IsReady
        {
            get { return true; }
        }

        public string Name
        {
            get { return @"System"; }
        }

        public IDirInfo RootDirectory
        {
            get { return _rootDirectory; }
        }

        public long TotalFreeSpace
        {
            get { return Int64.MaxValue; }
        }

        public long TotalSize
        {
            get { return Int64.MaxValue; }
        }

        /// <summary>
        /// The label lives only in memory and is not written to any store.
        /// </summary>
        public string VolumeLabel
        {
            get
            {
                return volumeLabel;
            }
            set
            {
                volumeLabel = value;
            }
        }
    }

    /// <summary>
    /// Overrides only the type and readiness, so the drive appears as a removable drive with no
    /// medium.
    /// </summary>
    public class DriveInfoFlopy : DriveInfoRegistry
    {
        public DriveInfoFlopy( IDirInfo rootDirectory ) : base( rootDirectory )
        {
        }

        public override System.IO.DriveType DriveType
        {
            get { return System.IO.DriveType.Removable; }
        }

        public override bool IsReady
        {
            get { return false; }
        }
    }
}
