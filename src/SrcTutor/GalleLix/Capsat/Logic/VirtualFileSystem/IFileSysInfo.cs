/*
 * Defines the members that files and directories share in the virtual file system: attributes,
 * local and UTC times, existence, name and path forms, plus Delete and Refresh.
 */
using System;
using System.IO;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
	public interface IFileSysInfo: System.IComparable
	{
		FileAttributes Attributes
		{
			get;
			set;
		}

		DateTime CreationTime
		{
			get;
			set;
		}

		DateTime CreationTimeUtc
		{
			get;
			set;
		}

		bool Exists
		{
			get;
		}

		string Extension
		{
			get;
		}

		string FullName
		{
			get;
		}

		DateTime LastAccessTime
		{
			get;
			set;
		}

		DateTime LastAccessTimeUtc
		{
			get;
			set;
		}

		DateTime LastWriteTime
		{
			get;
			set;
		}

		DateTime LastWriteTimeUtc
		{
			get;
			set;
		}

		string Name
		{
			get;
		}

		string ShortName
		{
			get;
		}

		string ShortPath
		{
			get;
		}

		void Delete();

		void Refresh();
	}
}
