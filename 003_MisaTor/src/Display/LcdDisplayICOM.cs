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
        public int LightLevel { get; set; }
        protected int KontrastLevel { get; set; }
        public override bool IsPowerOn { get; set; }

        protected Color rasterReferenzLightColor;
    }
}
