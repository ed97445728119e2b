namespace MisaTor.Advanced
{
    using System.Collections.Generic;
    using System.Drawing;

    public class Raster
    {
        private readonly List<List<bool>> pixels;

        private int pixelCountWidth;

        private int pixelCountHeight;

        public static readonly Raster Empty;

        public int PixelCountWidth
        {
            get
            {
                return this.pixelCountWidth;
            }

            private set
            {
                this.pixelCountWidth = value;
            }
        }

        public int PixelCountHeight
        {
            get
            {
                return this.pixelCountHeight;
            }

            private set
            {
                this.pixelCountHeight = value;
            }
        }

        public Size Size => new Size(this.PixelCountWidth, this.PixelCountHeight);
    }
}
