/*
 * Plays the unit's sounds from WAV files in the Sounds\M503 folder under the application's startup
 * path, named after the enum value. Each sound's SoundDatei is created on its first request and
 * then reused from a dictionary. Play plays a sound once, while Alarm plays it in a loop and
 * remembers it so that StopAlarm can stop it later. The static IsEnabled switch mutes playback,
 * but the name of the last requested sound is still recorded.
 */
using System.Collections.Generic;
using FunkCommon;
using M503;

namespace M503 
{
    public sealed class ClSoundfunktion  
    {
        private System.Windows.Forms.Timer rauschTimer;
        private string myAktSound;
        private bool myRauschen;
        /// <summary>
        /// Filled lazily by Datei, holding one entry per sound; the loop flag only counts when an
        /// entry is created, and later calls reuse that entry whatever flag they pass.
        /// </summary>
        private Dictionary<eM503Sound, Sound.SoundDatei> SoundTable;
        private ClRenbelixSetupContainer myRENBELIXSetup;

        public static bool IsEnabled { get; set; } = true;

        private static bool veränderlich = false;

        

        public bool Rauschen  
        {
            set { }
        }

        private readonly System.Windows.Forms.Control owner;
        /// <summary>
        /// Holds a value only while an alarm is running; null means no alarm, which is what IsAlarm
        /// reports.
        /// </summary>
        private eM503Sound? alarm;

        public ClSoundfunktion(System.Windows.Forms.Control owner, ClRenbelixSetupContainer setup)
        {
            this.owner = owner;
            myRENBELIXSetup = setup;
            SoundTable = new Dictionary<eM503Sound, Sound.SoundDatei>();
        }

        /// <summary>der zuletzt gespielte Ton</summary>
        public string AktSound
        {
            get { return myAktSound; }
        }

        private Sound.SoundDatei Datei(eM503Sound sound, bool schleife)
        {
            Sound.SoundDatei datei;
            if (!SoundTable.TryGetValue(sound, out datei))
            {
                // Example: eM503Sound.BeepOk resolves to StartupPath\Sounds\M503\BeepOk.wav.
                datei = new Sound.SoundDatei(owner, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Sounds", "M503", sound + ".wav"), schleife);
                SoundTable[sound] = datei;
            }
            return datei;
        }

        /// <summary>spielt den Ton einmal</summary>
        public void Play(eM503Sound sound)
        {
            myAktSound = sound.ToString();
            // StopSound is recorded in AktSound but never played.
            if (IsEnabled && sound != eM503Sound.StopSound)
            {
                Datei(sound, false).Play();
            }
        }

        /// <summary>Alarm eines empfangenen Rufs: der Ton wiederholt sich bis StopAlarm</summary>
        public void Alarm(eM503Sound sound)
        {
            // The previous loop is stopped first, so two alarm sounds never overlap.
            StopAlarm();
            alarm = sound;
            myAktSound = sound.ToString();
            if (IsEnabled)
            {
                Datei(sound, true).Play();
            }
        }

        public bool IsAlarm
        {
            get { return alarm.HasValue; }
        }

        public void StopAlarm()
        {
            // The ContainsKey check is needed because Datei is never called for an alarm raised
            // while IsEnabled was false.
            if (alarm.HasValue && SoundTable.ContainsKey(alarm.Value))
            {
                SoundTable[alarm.Value].Stop();
            }
            alarm = null;
        }

       

    }

}
