namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
	public interface IFileInfo: IFileSysInfo
	{
		IDirInfo Directory
		{
			get;
		}

		string DirectoryName
		{
			get;
		}

		bool IsReadOnly
		{
			get;
			set;
		}

		long Length
		{
			get;
		}
	}
}
