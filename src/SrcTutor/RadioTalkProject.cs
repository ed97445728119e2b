/*
 * One radio talk project, made of free-text metadata such as title, author and notes, a modified
 * flag, a version number, its messages and the folder entry at its root. The constants name the
 * folders and message kinds it uses. DisplayText, HasMessages and IsValid are get-only, so outside
 * code can read them but never set them.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Datenträger;
using UkwTransmission;

#endregion

internal sealed class RadioTalkProject {
	private static readonly ILog _log = LogFactory.Create<RadioTalkProject>();

	private const string RadioTalkFolderName = "RadioTalk";
	private const string MessagesFolderName = "Messages";
	private const string UkwMessageName = "UkwMessage";
	private const string RenbelixMessageName = "RenbelixMessage";
	private const string ChannelFolderName = "Channel";
	private const string FileFolderName = "File";
	private string? _title;
	private string? _author;
	private string? _summary;
	private string? _location;
	private string? _category;
	private string? _tag;
	private string? _notes;
	private string? _comment;
	private bool _isModified;
	private int _version;
	private List<MessageBase>? _messages;
	private FolderEntry? _rootFolder;

	public string? Title { get; set; }
	public string? Author { get; set; }
	public string? Summary { get; set; }
	public string? Location { get; set; }
	public string? Category { get; set; }
	public string? Tag { get; set; }
	public string? Notes { get; set; }
	public string? Comment { get; set; }
	public bool IsModified { get; set; }
	public int Version { get; set; }
	/// <summary>
	/// Messages and RootFolder have private setters, so only this class can replace the list or the
	/// root entry, but callers can still add to the list they get.
	/// </summary>
	public List<MessageBase> Messages { get; private set; }
	public FolderEntry RootFolder { get; private set; }
	public string DisplayText { get; }
	public bool HasMessages { get; }
	public bool IsValid { get; }
}
