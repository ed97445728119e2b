/*
 * Part of the video task view, holding a shared type logger, its host form and the current video
 * player.
 */
using Aufgaben.Ausfueherung;

internal sealed partial class VideoTaskView : IAufgabenVideoPlayer
{
    private static readonly CommonLib.Log.ILog lg = CommonLib.Log.LogFactory.CreateLoggerForType<VideoTaskView>();
    private readonly System.Windows.Forms.Form form;
    private Video.VideoPlayer player;
}
