using System;

using Sound;
using Alvas.Audio;


namespace SprechfunkAudioControls
{
    /// <summary>Impulsart (für 17h-Funkverkehr etc.)</summary>
    public enum ImpulsQuality
    {
        /// <summary>normale Knackser</summary>
        Level_0,
        /// <summary>höhere Impulsdichte</summary>
        Level_1,
        /// <summary>hohe Impulsdichte, mehr rumsen</summary>
        Level_2,
        /// <summary>viel Knistern mit wenig Rumsen (für Explosion)</summary>
        Level_3,
        /// <summary>viel Knistern mit Rumsen (für Explosion)</summary>
        Level_4,
        /// <summary>heftige Knackser</summary>
        Level_5,
        /// <summary>sehr heftige Knackser</summary>
        Level_6,
    }
    /// <summary>Art der Sprechfunk-Eingabe</summary>
    public enum eSprechfunkEingabe
    {
        TastaturEingabe,
        SprachEingabe,
    } // eSprechfunkEingabe

    /// <summary>Assembly-Konfiguration für das Schalten von Background-Sounds</summary>
    public class BackgroundSoundData
    {
        private const int cInterval_ms = 1000; // alle Sekunde
        private int iStep_ms;
        private readonly int intervall;
        private readonly WaveReader wReader;

        private System.Random autodistortionRandom;
        private int autodistortionInterval = 0;
        private int autodistortionTime = 0;
        private bool distortionEnabled = false;

    } // class BackgroundSoundData
}
