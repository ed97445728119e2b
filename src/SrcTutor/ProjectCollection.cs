/*
 * List of radio talk projects that share one class-wide logger and hold an optional root media
 * item.
 */
#region

using System.Collections.Generic;
using CommonLib.Log;

#endregion

internal sealed class ProjectCollection : List<RadioTalkProject> {
	private static readonly ILog _log = LogFactory.Create<ProjectCollection>();
	private readonly MediaItem? _rootItem;
}
