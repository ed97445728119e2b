/*
 * Raster of LCD dots that draws itself. Each dot is a filled rectangle of PixelSize, shrunk by
 * PixelAbstand to leave a gap. Set dots are drawn in the dot color and unset dots in the contrast
 * color.
 */
using CommonLib.Log;
using MisaTor.Advanced;
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor.PaintControls.Display
{
    public class LcdDisplayRaster : Raster
    {
        private static readonly ILog log = Logger.GetLogger();

        public readonly SolidBrush PixelBrush;
        private readonly SolidBrush backBrushAnPixel;

        private SizeF pixeSize = new SizeF(21, 21);
        private float pixAbstand = 0.1f;
        private int width = 25, height = 20;

        #region properties

        public SizeF PixelSize { get { return pixeSize; } set { pixeSize = value; } }
        public float PixelAbstand { get { return pixAbstand; } set { pixAbstand = value; } }
        /// <summary>
        /// Width and Height are in drawing units, the dot count times the dot size truncated to
        /// int. For example, 80 dots at 2.0 give 160.
        /// </summary>
        public int Width => (int)(width * pixeSize.Width);
        public int Height => (int)(height * pixeSize.Height);
        public Color PixelColor { get { return PixelBrush.Color; } set { PixelBrush.Color = value; } }
        public Color Kontrast { get { return backBrushAnPixel.Color; } set { backBrushAnPixel.Color = value; } }

        #endregion

        /// <summary>
        /// The base raster gets the dot counts. Set dots start black and unset dots transparent
        /// until the contrast is set.
        /// </summary>
        public LcdDisplayRaster(int width, int height, SizeF pixelSize) : base(width, height)
        {
            this.width = width;
            this.height = height;
            pixeSize = pixelSize;
            PixelBrush = new SolidBrush(Color.Black);
            backBrushAnPixel = new SolidBrush(Color.Transparent);
        }

        /// <summary>
        /// zeichnet die gesetzten Punkte mit der Pixelfarbe, die übrigen mit der Kontrastfarbe
        /// </summary>
        public void Draw(Graphics g, Point offset)
        {
            // With PixelAbstand 0.1 and a dot size of 2, each dot is 1.8 wide and leaves a 0.2
            // gap, because positions step by the full dot size.
            float w = pixeSize.Width * (1 - pixAbstand), h = pixeSize.Height * (1 - pixAbstand);
            for (int y = 0; y < PixelCountHeight; y++)
                for (int x = 0; x < PixelCountWidth; x++)
                    g.FillRectangle(this[x, y] ? PixelBrush : backBrushAnPixel, offset.X + x * pixeSize.Width, offset.Y + y * pixeSize.Height, w, h);
        }
    }
}
