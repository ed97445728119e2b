using System;
using System.Windows.Forms;
using WMPLib;

namespace Video
{
    /// <summary>Fenster, das das Video einer Aufgabe zeigt (bis zur jeweils erreichten Stelle)</summary>
    public partial class VideoPlayer
    {
        public VideoPlayer(CommonLib.Shared.IBenutzerdaten aufgabeBenutzerdaten)
        {
            _aufgabeBenutzerdaten = aufgabeBenutzerdaten;
            InitializeComponent();
        }

        /// <summary>Zustand der Wiedergabe</summary>
        public WMPPlayState State => ctrlVideoPlayer.State;

        public bool IsPlaying => ctrlVideoPlayer.IsPlaying;

        /// <summary>Position in Sekunden</summary>
        public double Position => ctrlVideoPlayer.Position;

        public MediaItem CurrentMedia => ctrlVideoPlayer.CurrentMedia;

        public void LoadMedia(string filePath, string aufgabeName)
        {
            ctrlVideoPlayer.LoadMedia(filePath);
            Text = aufgabeName;
            UpdateButtons();
        }

        /// <summary>Spielt bis zur Position <paramref name="limit"/> (Sekunden)</summary>
        public void Play(double limit)
        {
            ctrlVideoPlayer.Play(limit);
            UpdateButtons();
        }

        public void Play()
        {
            ctrlVideoPlayer.Play();
            UpdateButtons();
        }

        public void Pause()
        {
            ctrlVideoPlayer.Pause();
            UpdateButtons();
        }

        public void Stop()
        {
            ctrlVideoPlayer.Stop();
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            btnPlayOrStop.Text = IsPlaying ? "Stopp" : "Abspielen";
            btnPause.Enabled = IsPlaying;
        }

        private void btnPlayOrStop_Click(object sender, EventArgs e)
        {
            if (IsPlaying)
                Stop();
            else
                Play();
        }

        private void btnPause_Click(object sender, EventArgs e) => Pause();

        private void btnEscape_Click(object sender, EventArgs e)
        {
            Stop();
            Close();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ctrlVideoPlayer = new VideoPlayerCtrl { Dock = DockStyle.Fill, Name = "ctrlVideoPlayer" };
            btnPlayOrStop = new Button { Name = "btnPlayOrStop", Text = "Abspielen", Dock = DockStyle.Left, Width = 90 };
            btnPause = new Button { Name = "btnPause", Text = "Pause", Dock = DockStyle.Left, Width = 90 };
            btnEscape = new Button { Name = "btnEscape", Text = "Schließen", Dock = DockStyle.Right, Width = 90 };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(btnPause);
            buttons.Controls.Add(btnPlayOrStop);
            buttons.Controls.Add(btnEscape);
            btnPlayOrStop.Click += btnPlayOrStop_Click;
            btnPause.Click += btnPause_Click;
            btnEscape.Click += btnEscape_Click;
            Controls.Add(ctrlVideoPlayer);
            Controls.Add(buttons);
            CancelButton = btnEscape;
            ClientSize = new System.Drawing.Size(480, 320);
            Name = "VideoPlayer";
            ShowInTaskbar = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
