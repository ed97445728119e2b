using System.Drawing;
using MisaTor.Advanced;

namespace M330.Gui {
    /// <summary>
    /// Das Rasterdisplay des M330 (128 x 64 Bildpunkte).
    /// </summary>
    public class LcdM330 : RasterDisplay {
        public LcdM330() {
            Raster = new DisplayRaster(M330.SoftKeyPage2.RasterBreite, M330.SoftKeyPage2.RasterHoehe, 2f, 0f);
            Size = new Size(Raster.Width, Raster.Height);
            BackColor = Color.FromArgb(0x9c, 0xb0, 0x8c);
        }

        public override void Scale(ScaleType faktor) {
            Raster.PixelSize = (int)faktor;
            Size = new Size(Raster.Width, Raster.Height);
        }
    }
}
