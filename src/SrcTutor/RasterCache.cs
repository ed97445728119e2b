/*
 * Turns text into dot rasters for the displays. GetText lays out one 6x8 cell per character and
 * gets each cell from GetZeichen, which renders a character once and then reuses the cached raster
 * under a lock. Render draws a character from the built-in 5x7 table when the upper-case form has
 * an entry. Otherwise it uses a small monospace font thresholded to black and white, and
 * whitespace gives a blank cell.
 */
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
    private static readonly RasterCache instance = new RasterCache();

    /// <summary>
    /// Cache keyed by the one-character string; entries are added lazily and never removed.
    /// </summary>
    private readonly Dictionary<string, Raster> rasters;

    private readonly Dictionary<string, Raster> rasterVariants;

    /// <summary>Width and height of a character cell in raster points.
    /// </summary>
    public const int ZeichenBreite = 6, ZeichenHoehe = 8;

    /// <summary>
    /// Private, so the static instance is the only one.
    /// </summary>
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
        // Null is treated as empty, giving a 0x8 raster.
        text = text ?? string.Empty;
        // Example: "AB" gives a 12x8 raster.
        Raster raster = new Raster(text.Length * ZeichenBreite, ZeichenHoehe);
        // Cell i starts at x = 6 * i, so the third character starts at x = 12.
        for (int i = 0; i < text.Length; i++)
            raster.DrawRaster(this.GetZeichen(text[i]), new Point(i * ZeichenBreite, 0));
        return raster;
    }

    private Raster GetZeichen(char zeichen)
    {
        string key = zeichen.ToString();
        // The lock makes lookup and insert one step, so parallel callers can't corrupt the
        // Dictionary.
        lock (this.rasters)
        {
            Raster raster;
            if (!this.rasters.TryGetValue(key, out raster))
            {
                raster = Render(zeichen);
                // The cached raster is shared by every later call. DrawRaster only reads it, and
                // changing it would alter every text that uses this character.
                this.rasters[key] = raster;
            }
            return raster;
        }
    }

    /// <summary>
    /// The 5x7 dot matrix characters of the displays: five columns, bit 0 the top row (lower case is shown as upper case).
    /// </summary>
    private static readonly Dictionary<char, string> Zeichensatz = new Dictionary<char, string>
    {
        { '0', "3E5149453E" },
        { '1', "00427F4000" },
        { '2', "4261514946" },
        { '3', "2141454B31" },
        { '4', "1814127F10" },
        { '5', "2745454539" },
        { '6', "3C4A494930" },
        { '7', "0171090503" },
        { '8', "3649494936" },
        { '9', "064949291E" },
        { 'A', "7E1111117E" },
        { 'B', "7F49494936" },
        { 'C', "3E41414122" },
        { 'D', "7F4141221C" },
        { 'E', "7F49494941" },
        { 'F', "7F09090901" },
        { 'G', "3E4149497A" },
        { 'H', "7F0808087F" },
        { 'I', "00417F4100" },
        { 'J', "2040413F01" },
        { 'K', "7F08142241" },
        { 'L', "7F40404040" },
        { 'M', "7F020C027F" },
        { 'N', "7F0408107F" },
        { 'O', "3E4141413E" },
        { 'P', "7F09090906" },
        { 'Q', "3E4151215E" },
        { 'R', "7F09192946" },
        { 'S', "4649494931" },
        { 'T', "01017F0101" },
        { 'U', "3F4040403F" },
        { 'V', "1F2040201F" },
        { 'W', "3F4038403F" },
        { 'X', "6314081463" },
        { 'Y', "0708700807" },
        { 'Z', "6151494543" },
        { 'Ä', "7D1211127D" },
        { 'Ö', "3D4242423D" },
        { 'Ü', "3D4040403D" },
        { '.', "0060600000" },
        { ':', "0036360000" },
        { ',', "0050300000" },
        { '-', "0808080808" },
        { '/', "2010080402" },
        { '+', "08083E0808" },
        { '*', "14083E0814" },
        { '#', "147F147F14" },
        { '?', "0201510906" },
        { '!', "00005F0000" },
        { '(', "001C224100" },
        { ')', "0041221C00" },
        { '<', "0814224100" },
        { '>', "0041221408" },
        { '=', "1414141414" },
        { '_', "4040404040" },
        { '\'', "0005030000" },
        { '"', "0007000700" },
        { '°', "0006090906" },
    };

    /// <summary>
    /// Makes the raster of a character from the 5x7 character set; others are rendered with a small monospace font.
    /// </summary>
    private static Raster Render(char zeichen)
    {
        Raster raster = new Raster(ZeichenBreite, ZeichenHoehe);
        // Whitespace skips both the table and the font, so a space becomes a blank cell.
        if (char.IsWhiteSpace(zeichen))
            return raster;
        string spalten;
        // Upper-casing lets lower-case letters use the capital glyph; characters without an entry
        // fall through to the font path.
        if (Zeichensatz.TryGetValue(char.ToUpperInvariant(zeichen), out spalten))
        {
            // Each column is two hex digits, so x = 3 reads characters 6 and 7 of the string.
            for (int x = 0; x < 5; x++)
            {
                int bits = System.Convert.ToInt32(spalten.Substring(2 * x, 2), 16);
                // Bit y sets row y. Only 5 columns and 7 rows are filled, so column 5 and row 7
                // stay blank as spacing between cells, and bit 7 of each column is ignored.
                for (int y = 0; y < 7; y++)
                    raster[x, y] = (bits & (1 << y)) != 0;
            }
            return raster;
        }
        using (Bitmap bmp = new Bitmap(ZeichenBreite, ZeichenHoehe))
        using (Graphics g = Graphics.FromImage(bmp))
        using (Font font = new Font(FontFamily.GenericMonospace, 8f, GraphicsUnit.Pixel))
        {
            // The white background makes untouched pixels read as bright, which means unset.
            g.Clear(Color.White);
            // One bit per pixel with no antialiasing, so each pixel is pure black or white before
            // the threshold.
            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            // The glyph is drawn at (-1, -1), and any part of it beyond the 6x8 bitmap is lost.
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
            return instance;
        }
    }
}
