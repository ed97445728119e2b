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
