using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Alvas.Audio;

using CommonLib.Log;
using CommonLib.RCP;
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

        #endregion Data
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

    } // class MusterLoesungPlayerEx


    /// <summary>Zustand des Players</summary>
    public enum PlayerState
    {
        Initial,
        Pause,
        Play
    } // enum PlayerState
}
