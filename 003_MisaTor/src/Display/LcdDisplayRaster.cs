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

        public SizeF PixelSize { get; set; }
        public float PixelAbstand { get; set; }
        public int Width { get; }
        public int Height { get; }
        public Color PixelColor { get; set; }
        public Color Kontrast { get; set; }

        #endregion

    }
}
