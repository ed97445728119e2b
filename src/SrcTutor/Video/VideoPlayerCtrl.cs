/*
 * Wraps the Windows Media Player ActiveX control in a user control that can play up to a time
 * limit. Play(limit) stores the limit and starts a 100 ms timer, whose ticks pause playback once
 * the position reaches it. The timer stops itself when playback ends, and Stop clears the limit.
 */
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
    public MediaItem CurrentMedia { get { return _currentMedia; } private set { _currentMedia = value; } }
    public double CurrentLimit { get { return _currentLimit; } private set { _currentLimit = value; } }
    public bool AutoStart { get { return axVideoPlayer.settings.autoStart; } set { axVideoPlayer.settings.autoStart = value; } }
    public double Rate { get { return axVideoPlayer.settings.rate; } set { axVideoPlayer.settings.rate = value; } }
    public bool StretchToFit { get { return axVideoPlayer.stretchToFit; } set { axVideoPlayer.stretchToFit = value; } }
    public bool EnableContextMenu { get { return axVideoPlayer.enableContextMenu; } set { axVideoPlayer.enableContextMenu = value; } }
    public string LoadedFilePath { get { return IsURLEmpty ? null : axVideoPlayer.URL; } }
    public UiMode UiMode
    {
      get { return _uiMode; }
      // The enum name in lower case becomes the player's uiMode string, e.g. UiMode.None becomes
      // "none".
      set { _uiMode = value; axVideoPlayer.uiMode = value.ToString().ToLowerInvariant(); }
    }
    public bool IsPlaying { get { return State == WMPPlayState.wmppsPlaying; } }
    public WMPPlayState State { get { return axVideoPlayer.playState; } }
    public double Position { get { return axVideoPlayer.Ctlcontrols.currentPosition; } set { axVideoPlayer.Ctlcontrols.currentPosition = value; } }
    public bool FullScreen { get { return axVideoPlayer.fullScreen; } set { axVideoPlayer.fullScreen = value; } }
    private bool IsURLEmpty { get { return string.IsNullOrEmpty(axVideoPlayer.URL); } }

    public VideoPlayerCtrl()
    {
      InitializeComponent();
      // The ActiveX control must exist before its settings can be set in the following lines.
      axVideoPlayer.CreateControl();
      AutoStart = false;
      UiMode = UiMode.None;
    }

    private void InitializeComponent()
    {
      components = new Container();
      axVideoPlayer = new AxWindowsMediaPlayer { Dock = DockStyle.Fill, Name = "axVideoPlayer" };
      _timer = new Timer(components) { Interval = 100 };
      _timer.Tick += _timer_Tick;
      Controls.Add(axVideoPlayer);
      Name = "VideoPlayerCtrl";
      Size = new System.Drawing.Size(320, 240);
    }

    /// <summary>Lädt die Mediendatei (ohne sie abzuspielen)</summary>
    public void LoadMedia(string filePath)
    {
      Stop();
      axVideoPlayer.URL = filePath;
      // Stop has already cleared any limit. An empty path leaves CurrentMedia null.
      CurrentMedia = IsURLEmpty ? null : new MediaItem(axVideoPlayer.currentMedia);
    }

    /// <summary>Spielt bis zur Position <paramref name="limit"/> (Sekunden; 0: bis zum Ende) und hält dort an</summary>
    public void Play(double limit)
    {
      CurrentLimit = limit;
      Play();
    }

    public void Play()
    {
      if (IsURLEmpty)
        return;
      // Playback does not start when the position has already reached the limit, e.g. limit 12.5
      // and position 12.6.
      if (CurrentLimit > 0 && Position >= CurrentLimit)
        return;
      axVideoPlayer.Ctlcontrols.play();
      _timer.Start();
    }

    public void Pause()
    {
      // Pause keeps CurrentLimit, so a later Play() resumes toward the same limit.
      _timer.Stop();
      axVideoPlayer.Ctlcontrols.pause();
    }

    public void Stop()
    {
      _timer.Stop();
      CurrentLimit = 0;
      axVideoPlayer.Ctlcontrols.stop();
    }

    private void _timer_Tick(object sender, System.EventArgs e)
    {
      // The transitioning, buffering and waiting states keep the timer running, because right
      // after play() the player has not yet reached the playing state. With a 100 ms interval, the
      // pause can land slightly past the limit.
      if (!IsPlaying && State != WMPPlayState.wmppsTransitioning && State != WMPPlayState.wmppsBuffering && State != WMPPlayState.wmppsWaiting)
        _timer.Stop();
      else if (CurrentLimit > 0 && Position >= CurrentLimit)
        Pause();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        components?.Dispose();
      base.Dispose(disposing);
    }
  }
}
