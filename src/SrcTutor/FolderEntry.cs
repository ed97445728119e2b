/*
 * Pairs an optional directory and file with a media item; Item can be replaced from outside, while
 * Folder and File change only inside this class.
 */
#region

using System.Diagnostics.CodeAnalysis;
using System.IO;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Datenträger;

#endregion

internal sealed class FolderEntry {
	private DirectoryInfo? _folder;
	private MediaItem? _item;
	private FileInfo? _file;

	public DirectoryInfo? Folder { get; private set; }
	public MediaItem Item { get; set; }
	public FileInfo? File { get; private set; }
}
