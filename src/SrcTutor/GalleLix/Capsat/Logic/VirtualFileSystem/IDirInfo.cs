/*
 * Describes a directory in the virtual file system, shaped like the System.IO directory operations
 * but returning the interface types IDirInfo, IFileInfo and IFileSysInfo instead of concrete
 * classes. It extends IFileSysInfo, so every directory also carries the shared name, time and
 * attribute members and is comparable. Each listing comes in three overloads: no filter, a search
 * pattern, and a pattern plus a SearchOption that picks top-level or recursive search.
 */
using System.Collections.Generic;
using System.IO;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
	public interface IDirInfo: IFileSysInfo, System.IComparable
	{
		bool HasSubDirectories
		{
			get;
		}

		IDirInfo Parent
		{
			get;
		}

		IDirInfo Root
		{
			get;
		}

		void Create();

		IDirInfo CreateSubdirectory(string path);

		void Delete(bool recursive);

		/// <summary>
		/// The Enumerate overloads return IEnumerable sequences, while the Get overloads below
		/// return arrays of the same three element kinds.
		/// </summary>
		IEnumerable<IDirInfo> EnumerateDirectories();

		IEnumerable<IDirInfo> EnumerateDirectories(string searchPattern);

		IEnumerable<IDirInfo> EnumerateDirectories(string searchPattern,
			SearchOption searchOption);

		IEnumerable<IFileInfo> EnumerateFiles();

		IEnumerable<IFileInfo> EnumerateFiles(string searchPattern);

		IEnumerable<IFileInfo> EnumerateFiles(string searchPattern,
			SearchOption searchOption);

		IEnumerable<IFileSysInfo> EnumerateFileSystemInfos();

		IEnumerable<IFileSysInfo> EnumerateFileSystemInfos(string searchPattern);

		IEnumerable<IFileSysInfo> EnumerateFileSystemInfos(string searchPattern,
			SearchOption searchOption);

		IDirInfo[] GetDirectories();

		IDirInfo[] GetDirectories(string searchPattern);

		IDirInfo[] GetDirectories(string searchPattern, SearchOption searchOption);

		IFileInfo[] GetFiles();

		IFileInfo[] GetFiles(string searchPattern);

		IFileInfo[] GetFiles(string searchPattern, SearchOption searchOption);

		IFileSysInfo[] GetFileSystemInfos();

		IFileSysInfo[] GetFileSystemInfos(string searchPattern);

		IFileSysInfo[] GetFileSystemInfos(string searchPattern,
			SearchOption searchOption);

		void MoveTo(string destDirName);
	}
}
