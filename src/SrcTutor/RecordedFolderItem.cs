/// <summary>
/// Media item marked as a recording, system and deletable folder, and explicitly not a download
/// folder.
/// </summary>
internal class RecordedFolderItem : MediaItem {
	private const string AudioFolderName = "RecordedByUser";
	public override bool IsRecordingFolder => true;
	public override bool IsDownloadFolder => false;
	public override bool IsSystemFolder => true;
	public override bool IsDeletable => true;
}
