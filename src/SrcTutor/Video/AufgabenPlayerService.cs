namespace Video
{
    public enum UiMode
    {
        /// <summary>
        /// Later members take 1, 2 and 3 implicitly; inserting one shifts them.
        /// </summary>
        None = 0,
        Mini,
        Full,
        Invisible,
    }

    public interface IAufgabenPlayer
    {
        void LoadMedia(string filePath, string aufgabeName);

        void Play(double limit);

        void Play();

        void Pause();

        void Stop();
    }

    public partial class VideoPlayer : System.Windows.Forms.Form, IAufgabenPlayer
    {
        /// <summary>
        /// Readonly, so only construction can assign it; it cannot be replaced afterwards.
        /// </summary>
        private readonly CommonLib.Shared.IBenutzerdaten _aufgabeBenutzerdaten;

        private System.ComponentModel.IContainer components;

        private VideoPlayerCtrl ctrlVideoPlayer;

        private System.Windows.Forms.Button btnPause;

        private System.Windows.Forms.Button btnEscape;

        private System.Windows.Forms.Button btnPlayOrStop;
    }
}
