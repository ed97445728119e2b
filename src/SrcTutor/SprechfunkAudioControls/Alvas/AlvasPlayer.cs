/*
 * Two players wrap the Alvas audio library behind MusterLoesungPlayerBase to open, play, pause and
 * stop an MP3 file. Each keeps its own PlayerState field, and the State getter corrects it on
 * read: if the field says Play but the device has finished, the getter resets it to Initial. Play
 * and Pause read State before acting, so this reset decides whether playback resumes or starts
 * over. MusterLoesungPlayerEx also loads the whole decoded file at Open. It runs a 100 ms WinForms
 * timer while playing so that this end check keeps happening.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Alvas.Audio;

using CommonLib.Log;
using FunkCommon;

namespace SprechfunkAudioControls.Alvas
{
    /// <summary>Zustand des Dictaphones</summary>
    public enum DictaphoneState
    {
        Initial,
        PausePlay,
        Play,
        PauseRecord,
        Record
    } // enum DictaphoneState


    /// <summary>MusterLösungsPlayer</summary>
    public class MusterLoesungPlayer : MusterLoesungPlayerBase
    {
        #region Data

        /// <summary>MP3-Player, spezialisiert auf GenericFilePlayer (bis Alvas min. Vers. 1.13 - Interface abgeändert)</summary>
        private readonly GenericFilePlayer filePlayer;

        /// <summary>
        /// Cached state that can lag behind the device, which is why the State getter re-checks it.
        /// </summary>
        private PlayerState state = PlayerState.Initial;

        #endregion Data

        public MusterLoesungPlayer()
        {
            filePlayer = new GenericFilePlayer();
        }

        public override PlayerState State
        {
            get
            {
                // A Play state whose device is no longer InProgress means playback ended by
                // itself. Resetting to Initial makes the next Play start over rather than resume.
                if (state == PlayerState.Play && filePlayer.State != DeviceState.InProgress)
                    state = PlayerState.Initial;
                return state;
            }
        }

        public override long Position => filePlayer.Position;

        public override long Duration => filePlayer.DurationMs;

        public override void Open(string fileName)
        {
            // Closing first lets the same instance be opened again for another file.
            filePlayer.Close();
            filePlayer.Open(fileName);
            state = PlayerState.Initial;
        }

        public override void Play()
        {
            if (filePlayer.State == DeviceState.Closed)
                return;
            // Reading State rather than the field applies the end-of-playback reset first. Only a
            // genuine Pause resumes; Initial or finished playback starts from the beginning.
            if (State == PlayerState.Pause)
                filePlayer.Resume();
            else
                filePlayer.Start();
            state = PlayerState.Play;
        }

        public override void Pause()
        {
            // Pause is ignored unless playback is actually running, including after the track has
            // ended.
            if (State != PlayerState.Play)
                return;
            filePlayer.Pause();
            state = PlayerState.Pause;
        }

        public override void Stop()
        {
            filePlayer.Stop();
            state = PlayerState.Initial;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                filePlayer.Close();
            base.Dispose(disposing);
        }
    } // class MusterLoesungPlayer


    /// <summary>MusterLösungsPlayer, endlich nach Alvas-Änderung jetzt endlich von erwünschter Schnittstelle ableitbar</summary>
    public class MusterLoesungPlayerEx : MusterLoesungPlayerBase
    {
        private static readonly ILog logging = LogManager.CreateLogger(); // via Reflection Klassenname ermitteln

        /// <summary>MP3-Player, umgestellt auf PlayerEx (seit Alvas min. Vers. 1.14.30)</summary>
        private PlayerEx player;
        /// <summary>Quelle</summary>
        private Mp3Reader reader;
        /// <summary>Geräte-Handle</summary>
		private IntPtr deviceHandle;

        /// <summary>Timer für das Interpretieren der Intervalllängen im noise-File: Tick</summary>
        private readonly System.Windows.Forms.Timer timer;
        /// <summary>Timer für das Interpretieren der Intervalllängen im noise-File: Bezugswert für Intervalllänge</summary>
        private int actSec;
        /// <summary>aktueller Zeitwert im Impulspegel-Intervall, Zähler</summary>
        private int actTime;
        /// <summary>aktuell eingestellter Impulspegel (im Intervall "actTime")</summary>
        private int actLevel;
        /// <summary>gesetzte Gesamtlaufzeit x für TransAudioFileUser(file, Time(x))</summary>
        private long actFileStop;

        private PlayerState state = PlayerState.Initial;

        public MusterLoesungPlayerEx()
        {
            timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += timer_Tick;
        }

        public override PlayerState State
        {
            get
            {
                // Playback counts as finished when no player is loaded, the device is not
                // InProgress, or Position has reached actFileStop. In that case the timer and the
                // device are stopped as well as the state being reset.
                if (state == PlayerState.Play && (player == null || player.State != DeviceState.InProgress || Position >= actFileStop))
                {
                    timer.Stop();
                    player?.StopPlay();
                    state = PlayerState.Initial;
                }
                return state;
            }
        }

        public override long Position => player?.Position ?? 0;

        public override long Duration => reader?.GetDurationInMS() ?? 0;

        /// <summary>Lädt die MP3-Datei (spielt bis zu ihrem Ende)</summary>
        public override void Open(string fileName)
        {
            Close();
            // The file stream is held by reader and released through reader.Close in Close.
            reader = new Mp3Reader(File.OpenRead(fileName));
            IntPtr format = reader.ReadFormat();
            player = new PlayerEx();
            player.OpenPlayer(format);
            // The unmanaged format block is only needed by OpenPlayer and is freed right after it.
            Marshal.FreeHGlobal(format);
            // All decoded data is queued at once, and actFileStop is set to the full duration, so
            // playback runs to the end of the file.
            player.AddData(reader.ReadData());
            actFileStop = reader.GetDurationInMS();
            logging.Debug("Musterlösung geladen: " + fileName + " (" + actFileStop + " ms)");
        }

        public override void Play()
        {
            if (player == null)
                return;
            // As in the other player, a finished playback is reset by State first, so only a real
            // Pause resumes.
            if (State == PlayerState.Pause)
                player.Resume();
            else
                player.StartPlay();
            state = PlayerState.Play;
            // The timer keeps evaluating State while playing, so the end of the file is noticed
            // even if no caller reads State.
            timer.Start();
        }

        public override void Pause()
        {
            if (State != PlayerState.Play)
                return;
            timer.Stop();
            player.Pause();
            state = PlayerState.Pause;
        }

        public override void Stop()
        {
            timer.Stop();
            player?.StopPlay();
            state = PlayerState.Initial;
        }

        /// <summary>schließt Player und Quelle</summary>
        private void Close()
        {
            // Stop halts the timer and the device before the player and reader are closed and set
            // to null, so Position and Duration fall back to 0.
            Stop();
            player?.ClosePlayer();
            player = null;
            reader?.Close();
            reader = null;
        }

        /// <summary>
        /// Each tick reads State, which performs the end check. Once playback is no longer Play,
        /// the timer stops itself.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (State != PlayerState.Play)
                timer.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
                // The timer lives for the whole object and is disposed only here, after Close.
                timer.Dispose();
            }
            base.Dispose(disposing);
        }

    } // class MusterLoesungPlayerEx


    /// <summary>Zustand des Players</summary>
    public enum PlayerState
    {
        Initial,
        Pause,
        Play
    } // enum PlayerState
}
