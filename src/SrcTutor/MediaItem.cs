/*
 * Base media entry with a name, an optional thumbnail and path, and the project collection it
 * belongs to. The four virtual flags are false here, and subclasses override those that apply.
 */
#region

using System.Drawing;
using System.IO;
using FunkCommon;
using FunkCommon.Datenträger;
using CommonLib.Log;

#endregion

internal class MediaItem {
	public static string RootFolderName => "Merged";
	private string? _name;
	private Bitmap? _image;
	private string? _folderPath;
	private ProjectCollection? _parent;

	public string Name { get; private set; }
	public Bitmap? Thumbnail { get; private set; }
	public string? Path { get; private set; }
	public ProjectCollection? Parent { get; private set; }
	public virtual bool IsRecordingFolder => false;
	public virtual bool IsDownloadFolder => false;
	public virtual bool IsSystemFolder => false;
	public virtual bool IsDeletable => false;
	/// <summary>
	/// HasSubItems is get-only with no setter, so only a constructor can assign it.
	/// </summary>
	public bool HasSubItems { get; }
}
