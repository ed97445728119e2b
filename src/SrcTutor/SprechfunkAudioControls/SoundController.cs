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

        /// <param name="noise">Rauschdatei (PCM, 16 Bit)</param>
        /// <param name="intervall">längster Abstand zweier automatischer Störungen in Sekunden</param>
        public BackgroundSoundData(WaveReader noise, int intervall)
        {
            wReader = noise;
            this.intervall = Math.Max(1, intervall);
            autodistortionRandom = new Random();
        }

        /// <summary>Format des Rauschens (WAVEFORMATEX)</summary>
        public IntPtr Format => wReader.ReadFormat();

        /// <summary>automatische Störungen (Übersteuerung des Rauschens) ein/aus</summary>
        public bool DistortionEnabled
        {
            get { return distortionEnabled; }
            set
            {
                distortionEnabled = value;
                autodistortionTime = 0;
                autodistortionInterval = autodistortionRandom.Next(cInterval_ms, intervall * cInterval_ms + 1);
            }
        }

        /// <summary>true, wenn das zuletzt gelieferte Stück eine Störung enthält</summary>
        public bool IsDistorted { get; private set; }

        /// <summary>Liefert die nächsten <paramref name="length_ms"/> ms Rauschen (die Rauschdatei wird zyklisch gelesen);
        /// ist eine automatische Störung fällig, ist das Stück übersteuert</summary>
        public byte[] NextNoise(int length_ms)
        {
            IntPtr formatPtr = Format;
            WaveFormat format = AudioCompressionManager.GetWaveFormat(formatPtr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(formatPtr);
            int total = wReader.GetLengthInBytes();
            int bytesPerMs = format.nAvgBytesPerSec / 1000;
            int length = length_ms * bytesPerMs / format.nBlockAlign * format.nBlockAlign;
            var data = new byte[length];
            for (int n = 0; n < length && total > 0; )
            {
                int pos = (int)((long)iStep_ms * bytesPerMs % total);
                byte[] part = wReader.ReadData(pos, Math.Min(length - n, total - pos));
                Array.Copy(part, 0, data, n, part.Length);
                n += part.Length;
                iStep_ms = (pos + part.Length) % total / bytesPerMs;
            }
            IsDistorted = false;
            if (distortionEnabled)
            {
                autodistortionTime += length_ms;
                if (autodistortionTime >= autodistortionInterval)
                {
                    IsDistorted = true;
                    DistortionEnabled = true;
                    if (format.wBitsPerSample == 16)
                        for (int i = 0; i + 1 < data.Length; i += 2)
                        {
                            int v = Math.Max(short.MinValue, Math.Min(short.MaxValue, BitConverter.ToInt16(data, i) * 8));
                            data[i] = (byte)v;
                            data[i + 1] = (byte)(v >> 8);
                        }
                }
            }
            return data;
        }

    } // class BackgroundSoundData
}
