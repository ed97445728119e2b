// Stand-in for Alvas.Audio's wave-out players Player, PlayerEx, GenericFilePlayer and the SoundLevelMeter
// control (Alvas.Audio.dll can't be had here, nor a sound device): they take the same calls and keep the real
// state (opened format, queued data, playing/paused/stopped, position from the clock, length from the data's
// byte rate). They make no sound.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Alvas.Audio
{
    public enum DeviceState
    {
        Closed,
        Opened,
        InProgress,
        Paused,
        Stopped,
    }

    public class Player : IDisposable
    {
        private readonly Stopwatch _clock = new Stopwatch();
        private DeviceState _state = DeviceState.Closed;
        private WaveFormat _format;
        private long _bytes;
        private long _startMs;

        public DeviceState State { get { Update(); return _state; } }

        /// <summary>Position in ms</summary>
        public int Position { get { Update(); return (int)Math.Min(_startMs + _clock.ElapsedMilliseconds, DurationMs); } }

        /// <summary>Length of the queued data in ms</summary>
        public int DurationMs => _format.nAvgBytesPerSec > 0 ? (int)(_bytes * 1000 / _format.nAvgBytesPerSec) : 0;

        public void Open(IntPtr format)
        {
            _format = AudioCompressionManager.GetWaveFormat(format);
            _bytes = 0;
            _startMs = 0;
            _clock.Reset();
            _state = DeviceState.Opened;
        }

        public void Play(byte[] data)
        {
            AddData(data);
            Start();
        }

        public void AddData(byte[] data)
        {
            if (_state == DeviceState.Closed)
                throw new InvalidOperationException("Player is not open");
            _bytes += data.Length;
        }

        public void Start()
        {
            if (_state == DeviceState.Closed)
                throw new InvalidOperationException("Player is not open");
            if (_state != DeviceState.Paused)
                _startMs = 0;
            _state = DeviceState.InProgress;
            _clock.Restart();
        }

        public void Pause()
        {
            if (State != DeviceState.InProgress) return;
            _startMs = Position;
            _clock.Reset();
            _state = DeviceState.Paused;
        }

        public void Resume()
        {
            if (State == DeviceState.Paused) Start();
        }

        public void Stop()
        {
            if (_state == DeviceState.Closed) return;
            _clock.Reset();
            _startMs = 0;
            _state = DeviceState.Stopped;
        }

        public void Close()
        {
            Stop();
            _state = DeviceState.Closed;
        }

        public void Dispose() => Close();

        private void Update()
        {
            if (_state == DeviceState.InProgress && _startMs + _clock.ElapsedMilliseconds >= DurationMs)
            {
                _clock.Reset();
                _startMs = DurationMs;
                _state = DeviceState.Stopped;
            }
        }
    }

    /// <summary>The newer player interface (Alvas 1.14.30+)</summary>
    public class PlayerEx : Player
    {
        public void OpenPlayer(IntPtr format) => Open(format);
        public void StartPlay() => Start();
        public void StopPlay() => Stop();
        public void ClosePlayer() => Close();
    }

    /// <summary>Plays a WAV or MP3 file</summary>
    public class GenericFilePlayer : Player
    {
        public string FileName { get; private set; }

        public void Open(string fileName)
        {
            using (Stream s = File.OpenRead(fileName))
            {
                IAudioReader reader = Path.GetExtension(fileName).Equals(".mp3", StringComparison.OrdinalIgnoreCase)
                    ? (IAudioReader)new Mp3Reader(s) : new WaveReader(s);
                Open(reader.ReadFormat());
                AddData(reader.ReadData());
            }
            FileName = fileName;
        }
    }

    /// <summary>VU meter</summary>
    public class SoundLevelMeter : Control
    {
        private int _level;

        /// <summary>Level 0..100</summary>
        public int Level
        {
            get { return _level; }
            set { _level = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(Brushes.LimeGreen, 0, 0, Width * _level / 100, Height);
        }
    }
}
