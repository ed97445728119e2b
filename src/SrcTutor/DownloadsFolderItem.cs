/// <summary>
/// Media item that differs from its base only by reporting true for IsDownloadFolder.
/// </summary>
internal sealed class DownloadsFolderItem : MediaItem {
	private const string AudioFolderName = "Downloads";
	public override bool IsDownloadFolder => true;
}
