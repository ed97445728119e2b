/*
 * Abstract display page that supplies its bitmap through GetBitmapForDisplay and carries a
 * location, a Paint event, an overlay page and a repaint flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor.PaintControls.Display
{
    public abstract class DBitmapPage : IBitmapPage
    {
        public object Tag { get; set; }
        public event Action<Bitmap> Paint;

        public Point Location { get; set; }
        public IBitmapPage OverlayPage { get; private set; }
        public bool AllowRepaint { get; set; }

        protected abstract Bitmap GetBitmapForDisplay();
    }
}
