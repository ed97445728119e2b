// Stand-in for Windows Media Player's COM interop (WMPLib) and its ActiveX host control (AxWMPLib.AxWindowsMediaPlayer):
// no ActiveX under Mono. A plain Control that takes the same calls and keeps the real state: the loaded URL and its
// media item (name, duration read from the file itself for WAV/MP3, attributes), play state, position (from the
// clock), rate, settings. It shows nothing and makes no sound.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsScanForward = 4,
        wmppsScanReverse = 5,
        wmppsBuffering = 6,
        wmppsWaiting = 7,
        wmppsMediaEnded = 8,
        wmppsTransitioning = 9,
        wmppsReady = 10,
        wmppsReconnecting = 11,
        wmppsLast = 12,
    }

    public interface IWMPMedia
    {
        string name { get; set; }
        string sourceURL { get; }
        double duration { get; }
        string durationString { get; }
        int attributeCount { get; }
        string getAttributeName(int lIndex);
        string getItemInfo(string bstrItemName);
        void setItemInfo(string bstrItemName, string bstrVal);
        bool isReadOnlyItem(string bstrItemName);
    }

    public interface IWMPControls
    {
        double currentPosition { get; set; }
        void play();
        void pause();
        void stop();
    }

    public interface IWMPSettings
    {
        bool autoStart { get; set; }
        double rate { get; set; }
        int volume { get; set; }
        bool mute { get; set; }
    }

    internal sealed class WmpMedia : IWMPMedia
    {
        private static readonly string[] ReadOnlyItems = { "Duration", "FileSize", "FileType", "SourceURL" };
        private readonly List<string> _names = new List<string>();
        private readonly Dictionary<string, string> _items = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public WmpMedia(string url)
        {
            sourceURL = url;
            duration = Alvas.Audio.Mp3Reader.FileLengthMs(url) / 1000.0;
            Set("Title", Path.GetFileNameWithoutExtension(url));
            Set("Duration", duration.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Set("FileSize", File.Exists(url) ? new FileInfo(url).Length.ToString() : "0");
            Set("FileType", Path.GetExtension(url).TrimStart('.').ToLowerInvariant());
            Set("SourceURL", url);
        }

        private void Set(string name, string value)
        {
            if (!_items.ContainsKey(name)) _names.Add(name);
            _items[name] = value;
        }

        public string name { get { return _items["Title"]; } set { _items["Title"] = value; } }
        public string sourceURL { get; }
        public double duration { get; }
        public string durationString => TimeSpan.FromSeconds(Math.Round(duration)).ToString(@"mm\:ss");
        public int attributeCount => _names.Count;
        public string getAttributeName(int lIndex) => _names[lIndex];
        public string getItemInfo(string bstrItemName) => _items.TryGetValue(bstrItemName, out string v) ? v : "";
        public bool isReadOnlyItem(string bstrItemName) => Array.IndexOf(ReadOnlyItems, bstrItemName) >= 0;

        public void setItemInfo(string bstrItemName, string bstrVal)
        {
            if (isReadOnlyItem(bstrItemName)) throw new InvalidOperationException(bstrItemName + " is read-only");
            Set(bstrItemName, bstrVal);
        }
    }
}

namespace AxWMPLib
{
    using WMPLib;

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, IWMPControls, IWMPSettings
    {
        private readonly Stopwatch _clock = new Stopwatch();
        private string _url = "";
        private WMPPlayState _state = WMPPlayState.wmppsUndefined;
        private double _startPos;
        private double _rate = 1.0;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public IWMPControls Ctlcontrols => this;
        public IWMPSettings settings => this;
        public IWMPMedia currentMedia { get; private set; }
        public string uiMode { get; set; } = "full";
        public bool stretchToFit { get; set; }
        public bool enableContextMenu { get; set; } = true;
        public bool fullScreen { get; set; }

        public WMPPlayState playState
        {
            get
            {
                if (_state == WMPPlayState.wmppsPlaying && currentMedia != null && RawPosition >= currentMedia.duration)
                {
                    _clock.Reset();
                    _startPos = 0;
                    SetState(WMPPlayState.wmppsMediaEnded);
                    SetState(WMPPlayState.wmppsStopped);
                }
                return _state;
            }
        }

        /// <summary>Loads the media (and plays it at once if settings.autoStart)</summary>
        public string URL
        {
            get { return _url; }
            set
            {
                stop();
                _url = value ?? "";
                currentMedia = _url.Length == 0 ? null : new WmpMedia(_url);
                SetState(currentMedia == null ? WMPPlayState.wmppsUndefined : WMPPlayState.wmppsReady);
                if (currentMedia != null && autoStart) play();
            }
        }

        public IWMPMedia newMedia(string bstrURL) => new WmpMedia(bstrURL);

        private double RawPosition => _startPos + _clock.Elapsed.TotalSeconds * _rate;

        // IWMPControls
        public double currentPosition
        {
            get
            {
                if (currentMedia == null) return 0;
                return playState == WMPPlayState.wmppsPlaying ? Math.Min(RawPosition, currentMedia.duration) : _startPos;
            }
            set
            {
                if (currentMedia == null) return;
                _startPos = Math.Max(0, Math.Min(value, currentMedia.duration));
                if (_clock.IsRunning) _clock.Restart();
            }
        }

        public void play()
        {
            if (currentMedia == null || playState == WMPPlayState.wmppsPlaying) return;
            _clock.Restart();
            SetState(WMPPlayState.wmppsPlaying);
        }

        public void pause()
        {
            if (playState != WMPPlayState.wmppsPlaying) return;
            _startPos = Math.Min(RawPosition, currentMedia.duration);
            _clock.Reset();
            SetState(WMPPlayState.wmppsPaused);
        }

        public void stop()
        {
            if (currentMedia == null) return;
            _clock.Reset();
            _startPos = 0;
            SetState(WMPPlayState.wmppsStopped);
        }

        // IWMPSettings
        public bool autoStart { get; set; } = true;
        public int volume { get; set; } = 50;
        public bool mute { get; set; }

        public double rate
        {
            get { return _rate; }
            set
            {
                if (_clock.IsRunning) { _startPos = RawPosition; _clock.Restart(); }
                _rate = value;
            }
        }

        private void SetState(WMPPlayState state)
        {
            if (_state == state) return;
            _state = state;
            PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)state));
        }
    }
}
