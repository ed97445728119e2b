/*
 * Holds a monochrome dot grid as rows of booleans. The indexer reads off-grid points as unset and
 * ignores off-grid writes, which lets DrawRaster copy one raster into another at any offset with
 * clipping. Copying only sets dots, so several sources combine like a logical OR.
 */
namespace MisaTor.Advanced
{
    using System.Collections.Generic;
    using System.Drawing;

    public class Raster
    {
        /// <summary>
        /// Stored row-major, as pixels[y][x].
        /// </summary>
        private readonly List<List<bool>> pixels;

        private int pixelCountWidth;

        private int pixelCountHeight;

        /// <summary>
        /// Shared 0x0 instance; it has no cells, so nothing can change it.
        /// </summary>
        public static readonly Raster Empty = new Raster(0, 0);

        public Raster(int pixelCountWidth, int pixelCountHeight)
        {
            this.pixelCountWidth = pixelCountWidth;
            this.pixelCountHeight = pixelCountHeight;
            this.pixels = new List<List<bool>>();
            // A negative height simply adds no rows, while a negative width throws when the row
            // array is created.
            for (int y = 0; y < pixelCountHeight; y++)
                this.pixels.Add(new List<bool>(new bool[pixelCountWidth]));
        }

        /// <summary>
        /// Bildpunkt an (x, y); außerhalb des Rasters immer aus
        /// </summary>
        public bool this[int x, int y]
        {
            get
            {
                return x >= 0 && y >= 0 && x < this.pixelCountWidth && y < this.pixelCountHeight && this.pixels[y][x];
            }

            set
            {
                // Dropping out-of-range writes is what clips DrawRaster at the edges.
                if (x >= 0 && y >= 0 && x < this.pixelCountWidth && y < this.pixelCountHeight)
                    this.pixels[y][x] = value;
            }
        }

        public void Clear()
        {
            foreach (List<bool> zeile in this.pixels)
                for (int x = 0; x < zeile.Count; x++)
                    zeile[x] = false;
        }

        /// <summary>
        /// überträgt die gesetzten Punkte eines anderen Rasters an die Stelle <paramref name="location"/>
        /// </summary>
        public void DrawRaster(Raster raster, Point location)
        {
            // A null source leaves this raster unchanged.
            if (raster == null)
                return;
            for (int y = 0; y < raster.PixelCountHeight; y++)
                for (int x = 0; x < raster.PixelCountWidth; x++)
                    if (raster[x, y])
                        this[location.X + x, location.Y + y] = true;
        }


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
