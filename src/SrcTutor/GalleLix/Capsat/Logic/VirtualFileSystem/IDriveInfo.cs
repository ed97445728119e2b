namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
	public interface IDriveInfo
	{
		long AvailableFreeSpace
		{
			get;
		}

		string DriveFormat
		{
			get;
		}

		System.IO.DriveType DriveType
		{
			get;
		}

		bool IsReady
		{
			get;
		}

		string Name
		{
			get;
		}

		IDirInfo RootDirectory
		{
			get;
		}

		long TotalFreeSpace
		{
			get;
		}

		long TotalSize
		{
			get;
		}

		string VolumeLabel
		{
			get;
			set;
		}
	}
}
