/*
 * Adds light and contrast levels to the LCD display, both clamped to 0 .. MaxLevel. The light
 * level scales an orange lit background, and the contrast level sets the raster's colors for set
 * and unset dots.
 */
using System;
using System.Drawing;

namespace MisaTor.PaintControls.Display
{
    public abstract class LcdDisplayICOM : LcdDisplay
    {
        // konstante Felder
        protected readonly Color oliv = Color.FromArgb(0x80, 0x80, 0x00);
        protected readonly Color orange = Color.FromArgb(0xef, 0x80, 0x00);
        protected readonly Color dunkelOrange = Color.FromArgb(0xbf, 0x60, 0x00);

        // Properties
        /// <summary>
        /// Beleuchtungsstufe (0 .. MaxLevel): je höher, desto heller der Hintergrund
        /// </summary>
        public int LightLevel
        {
            get { return lightLevel; }
            set
            {
                // The level is clamped first. The factor f then runs from 0.3 at level 0 to 1.0 at
                // MaxLevel. At level 5, f = 0.65, and orange (239, 128, 0) becomes (155, 83, 0).
                lightLevel = Math.Max(0, Math.Min(MaxLevel, value));
                float f = 0.3f + 0.7f * lightLevel / MaxLevel;
                BackColorOn = Color.FromArgb((int)(orange.R * f), (int)(orange.G * f), (int)(orange.B * f));
                Invalidate();
            }
        }

        /// <summary>
        /// Kontraststufe (0 .. MaxLevel): je höher, desto dunkler die Punkte und die nicht gesetzten Punkte
        /// </summary>
        protected int KontrastLevel
        {
            get { return kontrastLevel; }
            set
            {
                kontrastLevel = Math.Max(0, Math.Min(MaxLevel, value));
                if (Raster != null)
                {
                    // Over the levels, the alpha for set dots runs from 95 to 255, and the alpha
                    // for unset dots runs from 0 to 80. At level 5 these are 95 + 800/10 = 175 and
                    // 40. Without a raster, only the level is stored.
                    Raster.PixelColor = Color.FromArgb(95 + 160 * kontrastLevel / MaxLevel, Color.Black);
                    Raster.Kontrast = Color.FromArgb(8 * kontrastLevel, Color.Black);
                }
                Invalidate();
            }
        }

        public const int MaxLevel = 10;
        private int lightLevel, kontrastLevel;
        public override bool IsPowerOn { get; set; }

        protected Color rasterReferenzLightColor;
    }
}
