using System.ComponentModel;
using System.Windows.Forms;
using AxWMPLib;
using WMPLib;

namespace Video
{
  public class VideoPlayerCtrl : UserControl
  {
    private MediaItem _currentMedia;
    private double _currentLimit;
    private UiMode _uiMode;
    private IContainer components;
    private AxWindowsMediaPlayer axVideoPlayer;
    private Timer _timer;
    public MediaItem CurrentMedia { get; private set; }
    public double CurrentLimit { get; private set; }
    public bool AutoStart { get; set; }
    public double Rate { get; set; }
    public bool StretchToFit { get; set; }
    public bool EnableContextMenu { get; set; }
    public string LoadedFilePath { get; }
    public UiMode UiMode { get; set; }
    public bool IsPlaying { get; }
    public WMPPlayState State { get; }
    public double Position { get; set; }
    public bool FullScreen { get; set; }
    private bool IsURLEmpty { get; }
  }
}
