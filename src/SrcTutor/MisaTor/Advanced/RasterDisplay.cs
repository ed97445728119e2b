/*
 * Abstract UserControl that shows one IDisplayPage at a time. ShowPage detaches and silences the
 * previous page, then subscribes to the new one, lets it repaint and invalidates it, so its raster
 * arrives at once through Page_Paint. Page_Paint replaces the contents of the DisplayRaster with
 * the page raster and schedules a repaint. OnPaint draws that raster only while the display is
 * powered on, and subclasses supply the raster and the scaling.
 */
namespace MisaTor.Advanced
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonLib.Log;

    public abstract class RasterDisplay : UserControl
    {
        private static readonly ILog Log;

        protected readonly Color oliv;

        protected readonly Color orange;

        protected readonly Color dunkelOrange;

        private Bitmap mask;

        private int scaledWidth;

        private int scaledHeight;

        private DisplayRaster raster;

        private IDisplayPage currentPage;

        protected ScaleType CurrentScale;

        private bool isPowerOn;

        protected Color rasterReferenzLightColor;

        private IContainer components;

        public abstract void Scale(ScaleType faktor);

        protected RasterDisplay()
        {
            this.oliv = Color.FromArgb(0x80, 0x80, 0x00);
            this.orange = Color.FromArgb(0xef, 0x80, 0x00);
            this.dunkelOrange = Color.FromArgb(0xbf, 0x60, 0x00);
            // Double buffering draws the cell grid off-screen, so the many small fills in OnPaint
            // don't flicker.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// zeigt die Seite an: nur sie darf neu zeichnen, ihr Raster wird in das Anzeige-Raster übernommen
        /// </summary>
        public void ShowPage(IDisplayPage page)
        {
            if (this.currentPage != null)
            {
                // Unsubscribing and clearing AllowRepaint keep the old page from drawing over the
                // new one.
                this.currentPage.Paint -= this.Page_Paint;
                this.currentPage.AllowRepaint = false;
            }

            // A null page is accepted: the previous page is detached and nothing new is attached,
            // while the display keeps its last raster.
            this.CurrentPage = page;
            if (page != null)
            {
                page.Paint += this.Page_Paint;
                page.AllowRepaint = true;
                // Subscribe and enable first: DPage.Invalidate raises Paint only while
                // AllowRepaint is set, and the handler must already be attached to receive it.
                page.Invalidate();
            }
        }

        private void Page_Paint(Raster raster)
        {
            // Until a subclass assigns Raster, page output is dropped.
            if (this.raster == null)
                return;
            // Cleared first because DrawRaster only sets dots; any part of the page raster beyond
            // the display raster is clipped.
            this.raster.Clear();
            this.raster.DrawRaster(raster, Point.Empty);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The IsPowerOn setter doesn't invalidate, so switching power shows only on the next
            // repaint.
            if (this.isPowerOn && this.raster != null)
                this.raster.Draw(e.Graphics, Point.Empty);
        }

        public Bitmap Mask
        {
            get
            {
                return this.mask;
            }

            set
            {
                this.mask = value;
            }
        }

        private int ScaledWidth
        {
            get
            {
                return this.scaledWidth;
            }

            set
            {
                this.scaledWidth = value;
            }
        }

        private int ScaledHeight
        {
            get
            {
                return this.scaledHeight;
            }

            set
            {
                this.scaledHeight = value;
            }
        }

        protected DisplayRaster Raster
        {
            get
            {
                return this.raster;
            }

            set
            {
                this.raster = value;
            }
        }

        public IDisplayPage CurrentPage
        {
            get
            {
                return this.currentPage;
            }

            private set
            {
                this.currentPage = value;
            }
        }

        public bool IsPowerOn
        {
            get
            {
                return this.isPowerOn;
            }

            set
            {
                this.isPowerOn = value;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                return base.CreateParams;
            }
        }
    }
}
