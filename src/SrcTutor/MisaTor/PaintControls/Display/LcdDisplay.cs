/*
 * Base for painted LCD displays: a page hands its raster to the display, which copies it into its
 * own Raster and redraws. ShowPage moves the Paint subscription and the repaint permission from
 * the old page to the new one and asks the new page to repaint at once. OnPaint fills the off
 * color when power is off. Otherwise it fills the lit color and then draws the raster dots.
 */
using CommonLib.Log;
using System.Drawing;
using System.Windows.Forms;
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

        /// <summary>
        /// zeigt die Seite an: ihr Raster wird bei jedem Neuzeichnen der Seite übernommen
        /// </summary>
        public void ShowPage(IDisplayPage page)
        {
            // Unsubscribing and revoking repaint first keeps the old page from writing into this
            // display after the switch. A null page leaves the display with no current page.
            if (CurrentPage != null)
            {
                CurrentPage.Paint -= Page_Paint;
                CurrentPage.AllowRepaint = false;
            }
            CurrentPage = page;
            if (page != null)
            {
                page.Paint += Page_Paint;
                page.AllowRepaint = true;
                page.Invalidate();
            }
        }

        private void Page_Paint(MisaTor.Advanced.Raster raster)
        {
            // The display raster is cleared before the page raster is drawn at its origin, then
            // the control is invalidated to show the result.
            Raster.Clear();
            Raster.DrawRaster(raster, Point.Empty);
            Invalidate();
        }

        /// <summary>
        /// ausgeschaltet: Hintergrund "aus"; eingeschaltet: beleuchteter Hintergrund und das Raster
        /// </summary>
        public override void OnPaint(Graphics g)
        {
            if (!Visible)
                return;
            if (!IsPowerOn)
            {
                g.FillRectangle(brushOff, Rect);
                return;
            }
            using (SolidBrush brushOn = new SolidBrush(BackColorOn))
                g.FillRectangle(brushOn, Rect);
            // The raster is drawn at the control's location plus RasterOffset, so subclasses can
            // inset the dots from the edge.
            Raster?.Draw(g, new Point(Location.X + RasterOffset.X, Location.Y + RasterOffset.Y));
        }
    }
}
