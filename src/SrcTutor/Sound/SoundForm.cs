using System.ComponentModel;
using System.Windows.Forms;
using Alvas.Audio;

namespace Sound
{
    public class SoundForm : Form
    {
        private readonly Player _player;

        private const string playing = "playing";

        private IContainer components;
        private Timer timer;

        /// <summary>Spielt die WAV-Datei ab und schließt sich, wenn sie zu Ende ist</summary>
        public SoundForm(string fileName)
        {
            InitializeComponent();
            _player = new Player();
            using (var stream = System.IO.File.OpenRead(fileName))
            {
                var reader = new WaveReader(stream);
                _player.Open(reader.ReadFormat());
                _player.Play(reader.ReadData());
            }
            Text = System.IO.Path.GetFileName(fileName) + " " + playing;
            timer.Start();
        }

        private void InitializeComponent()
        {
            components = new Container();
            timer = new Timer(components) { Interval = 100 };
            timer.Tick += timer_Tick;
            ClientSize = new System.Drawing.Size(240, 40);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "SoundForm";
        }

        private void timer_Tick(object sender, System.EventArgs e)
        {
            if (_player.State != DeviceState.InProgress)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Stop();
                _player.Close();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
