using System.Windows.Forms;

namespace SprechfunkAudioControls.Alvas
{
    /// <summary>Gemeinsame Schnittstelle der MusterLösungsPlayer: spielt die Musterlösung (MP3) ab</summary>
    public abstract class MusterLoesungPlayerBase : UserControl
    {
        /// <summary>Zustand des Players</summary>
        public abstract PlayerState State { get; }

        /// <summary>Position in ms</summary>
        public abstract long Position { get; }

        /// <summary>Länge der geladenen Datei in ms</summary>
        public abstract long Duration { get; }

        /// <summary>Lädt die Musterlösung</summary>
        public abstract void Open(string fileName);

        public abstract void Play();

        public abstract void Pause();

        public abstract void Stop();
    }
}
