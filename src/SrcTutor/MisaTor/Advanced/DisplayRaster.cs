/*
 * Raster that paints itself as a grid of squares. Each cell is a square of PixelSize with a gap
 * set by PixelAbstand, filled with PixelColor where a dot is set and with Kontrast elsewhere.
 */
namespace MisaTor.Advanced
{
    using System.Drawing;
    using CommonLib.Log;

    public class DisplayRaster : Raster
    {
        private static readonly ILog Log;

        private float pixelSize;

        /// <summary>
        /// Fraction of each cell left empty: 0 gives touching squares and 1 gives squares of zero
        /// size.
        /// </summary>
        private float pixelAbstand;

        private readonly SolidBrush pixelBrush;

        private readonly SolidBrush kontrastBrush;

        public float PixelSize
        {
            get
            {
                return this.pixelSize;
            }

            set
            {
                this.pixelSize = value;
            }
        }

        public float PixelAbstand
        {
            get
            {
                return this.pixelAbstand;
            }

            set
            {
                this.pixelAbstand = value;
            }
        }

        public DisplayRaster(int pixelCountWidth, int pixelCountHeight, float pixelSize, float pixelAbstand)
            : base(pixelCountWidth, pixelCountHeight)
        {
            this.pixelSize = pixelSize;
            this.pixelAbstand = pixelAbstand;
            this.pixelBrush = new SolidBrush(Color.Black);
            this.kontrastBrush = new SolidBrush(Color.Transparent);
        }

        /// <summary>
        /// Cell count times PixelSize, cut to an int: 101 cells at 2.5 give 252, not 252.5.
        /// </summary>
        public int Width => (int)(this.PixelCountWidth * this.pixelSize);

        public int Height => (int)(this.PixelCountHeight * this.pixelSize);

        /// <summary>
        /// zeichnet die gesetzten Punkte mit der Pixelfarbe, die übrigen mit der Kontrastfarbe
        /// </summary>
        public void Draw(Graphics g, Point offset)
        {
            // Example: PixelSize 4 and PixelAbstand 0.25 give squares of side 3 at x = 0, 4, 8 and
            // so on, leaving a one-unit gap between them.
            float kante = this.pixelSize * (1 - this.pixelAbstand);
            for (int y = 0; y < this.PixelCountHeight; y++)
                for (int x = 0; x < this.PixelCountWidth; x++)
                    g.FillRectangle(this[x, y] ? this.pixelBrush : this.kontrastBrush, offset.X + x * this.pixelSize, offset.Y + y * this.pixelSize, kante, kante);
        }

        public Color PixelColor
        {
            get
            {
                return this.pixelBrush.Color;
            }

            set
            {
                // Changes the brush in place, so the next Draw uses the new colour.
                this.pixelBrush.Color = value;
            }
        }

        public Color Kontrast
        {
            get
            {
                return this.kontrastBrush.Color;
            }

            set
            {
                this.kontrastBrush.Color = value;
            }
        }
    }
}
