using System.IO;
using CommonLib.Shared;

/// <summary>Zeigt zur laufenden Aufgabe ihr Video (015's AufgabenVideoPlayer.cs holds the fields and the interface)</summary>
internal sealed partial class VideoTaskView
{
    public VideoTaskView(System.Windows.Forms.Form form)
    {
        this.form = form;
    }

    /// <summary>Öffnet das Video der Aufgabe (ohne es abzuspielen)</summary>
    public void AufgabeGestartet(IBenutzerdaten benutzer, string videoFilename)
    {
        AufgabeBeendet();
        if (string.IsNullOrEmpty(videoFilename) || !File.Exists(videoFilename))
        {
            lg.Info("Kein Video zur Aufgabe: " + videoFilename);
            return;
        }
        player = new Video.VideoPlayer(benutzer);
        player.LoadMedia(videoFilename, Path.GetFileNameWithoutExtension(videoFilename));
        player.Show(form);
    }

    /// <summary>Spielt das Video bis zur Position <paramref name="videoPosition"/> (Sekunden)</summary>
    public void PlayTo(double videoPosition)
    {
        if (player != null && !player.IsDisposed)
            player.Play(videoPosition);
    }

    public void AufgabeBeendet()
    {
        if (player == null)
            return;
        if (!player.IsDisposed)
        {
            player.Stop();
            player.Close();
        }
        player = null;
    }
}
