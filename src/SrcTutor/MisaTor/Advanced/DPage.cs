/*
 * Abstract display page that reports its content on request. A subclass builds the raster in
 * GetRasterForDisplay, and Invalidate hands that raster to Paint subscribers, but only while
 * AllowRepaint is set. RasterDisplay.ShowPage sets this flag for the page it shows and clears it
 * for the page it leaves, so only the shown page draws.
 */
namespace MisaTor.Advanced
{
    using System;
    using System.Drawing;

    public abstract class DPage : IDisplayPage
    {
        private object tag;

        private Point location;

        private bool visible;

        private IDisplayPage overlayPage;

        /// <summary>
        /// Starts false, unlike in DControl, so a page stays silent until a display enables it.
        /// </summary>
        private bool allowRepaint;

        /// <summary>
        /// Called anew on every permitted Invalidate, so the returned raster can reflect the page's
        /// current state.
        /// </summary>
        protected abstract Raster GetRasterForDisplay();

        protected DPage()
        {
            this.visible = true;
        }

        /// <summary>
        /// meldet das Raster der Seite über <see cref="Paint"/>, wenn sie neu gezeichnet werden darf
        /// </summary>
        public void Invalidate()
        {
            // Without the flag, the raster isn't even built.
            if (this.allowRepaint)
                this.Paint?.Invoke(this.GetRasterForDisplay());
        }

        public object Tag
        {
            get
            {
                return this.tag;
            }

            set
            {
                this.tag = value;
            }
        }

        public event Action<Raster> Paint;

        public Point Location
        {
            get
            {
                return this.location;
            }

            set
            {
                this.location = value;
            }
        }

        public bool Visible
        {
            get
            {
                return this.visible;
            }

            set
            {
                this.visible = value;
            }
        }

        public IDisplayPage OverlayPage
        {
            get
            {
                return this.overlayPage;
            }

            private set
            {
                this.overlayPage = value;
            }
        }

        public bool AllowRepaint
        {
            get
            {
                return this.allowRepaint;
            }

            set
            {
                this.allowRepaint = value;
            }
        }
    }
}
