using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Reflection;
using CommonLib.Log;
using MisaTor.Advanced;

/// <summary>
/// Holds the available rasters.
/// </summary>
sealed class RasterCache
{
    private static readonly ILog Slog = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>Singleton instance.
    /// </summary>
    private static readonly RasterCache Slm = new RasterCache();

    private readonly Dictionary<string, Raster> rasters;

    private readonly Dictionary<string, Raster> rasterVariants;

    /// <summary>Width and height of a character cell in raster points.
    /// </summary>
    public const int ZeichenBreite = 6, ZeichenHoehe = 8;

    private RasterCache()
    {
        this.rasters = new Dictionary<string, Raster>();
        this.rasterVariants = new Dictionary<string, Raster>();
    }

    /// <summary>
    /// Returns the raster of a text line, one character cell after the other.
    /// </summary>
    public Raster GetText(string text)
    {
        text = text ?? string.Empty;
        Raster raster = new Raster(text.Length * ZeichenBreite, ZeichenHoehe);
        for (int i = 0; i < text.Length; i++)
            raster.DrawRaster(this.GetZeichen(text[i]), new Point(i * ZeichenBreite, 0));
        return raster;
    }

    private Raster GetZeichen(char zeichen)
    {
        string key = zeichen.ToString();
        lock (this.rasters)
        {
            Raster raster;
            if (!this.rasters.TryGetValue(key, out raster))
            {
                raster = Render(zeichen);
                this.rasters[key] = raster;
            }
            return raster;
        }
    }

    /// <summary>
    /// Renders a character with a small monospace font into a raster.
    /// </summary>
    private static Raster Render(char zeichen)
    {
        Raster raster = new Raster(ZeichenBreite, ZeichenHoehe);
        if (char.IsWhiteSpace(zeichen))
            return raster;
        using (Bitmap bmp = new Bitmap(ZeichenBreite, ZeichenHoehe))
        using (Graphics g = Graphics.FromImage(bmp))
        using (Font font = new Font(FontFamily.GenericMonospace, 8f, GraphicsUnit.Pixel))
        {
            g.Clear(Color.White);
            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            g.DrawString(zeichen.ToString(), font, Brushes.Black, -1, -1);
            for (int y = 0; y < ZeichenHoehe; y++)
                for (int x = 0; x < ZeichenBreite; x++)
                    raster[x, y] = bmp.GetPixel(x, y).GetBrightness() < 0.5f;
        }
        return raster;
    }

    /// <summary>
    /// Returns the singleton instance.
    /// </summary>
    public static RasterCache Instance
    {
        get
        {
            return Slm;
        }
    }
}
