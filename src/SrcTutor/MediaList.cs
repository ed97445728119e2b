/*
 * A list of media items that also exposes a get-only MediaCount, which only a constructor can set.
 */
#region

using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon.Datenträger;

#endregion

internal sealed class MediaList : List<MediaItem> {
	public int MediaCount { get; }
}
