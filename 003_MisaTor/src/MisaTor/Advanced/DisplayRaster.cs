namespace MisaTor.Advanced
{
    using System.Drawing;
    using CommonLib.Log;

    public class DisplayRaster : Raster
    {
        private static readonly ILog Log;

        private float pixelSize;

        private float pixelAbstand;

        private readonly SolidBrush pixelBrush;

        private readonly SolidBrush kontrastBrush;

        public float PixelSize
        {
            get
            {
                return this.pixelSize;
            }

            set
            {
                this.pixelSize = value;
            }
        }

        public float PixelAbstand
        {
            get
            {
                return this.pixelAbstand;
            }

            set
            {
                this.pixelAbstand = value;
            }
        }

        public int Width { get; }

        public int Height { get; }

        public Color PixelColor
        {
            get
            {
                return this.pixelBrush.Color;
            }

            set
            {
                this.pixelBrush.Color = value;
            }
        }

        public Color Kontrast
        {
            get
            {
                return this.kontrastBrush.Color;
            }

            set
            {
                this.kontrastBrush.Color = value;
            }
        }
    }
}
