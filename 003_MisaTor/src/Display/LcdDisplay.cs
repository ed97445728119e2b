using CommonLib.Controls;
using CommonLib.Log;
using System.Drawing;
using System.Windows.Forms;
using MisaTor.PaintControls.Extensions;
using CommonLib.Extensions;
using MisaTor.Advanced;

namespace MisaTor.PaintControls.Display
{
    public abstract class LcdDisplay : PaintControl
    {
        private static readonly ILog log = Logger.GetLogger();
        private Bitmap bmpTemp;
        public abstract bool IsPowerOn { get; set; }

        protected Color BackColorOn { get; set; }
        protected Color BackColorOff { get; set; }
        protected LcdDisplayRaster Raster { get; set; }
        protected Point RasterOffset { get; set; }
        public IDisplayPage CurrentPage { get; private set; }

        #region properties

        private Bitmap bmpDisplay       { get { return new Bitmap(Width, Height); } }
        private SolidBrush brushOff     { get { return new SolidBrush(BackColorOff); } }
        #endregion

    }
}
