using System.Drawing;
using MisaTor.Advanced;

namespace M423;

/// <summary>
/// Punktmatrix-LCD des M423 (MisaTor-Rasteranzeige): zeigt die Seite, die <see cref="RadioController"/> aufschlägt.
/// </summary>
internal sealed class M423Display : RasterDisplay
{
    /// <summary>Rasterpunkte der Anzeige (21 Zeichen x 8 Zeilen).</summary>
    public const int Breite = 128, Hoehe = 64;

    public M423Display()
    {
        Raster = new DisplayRaster(Breite, Hoehe, 2f, 0.1f);
        BackColor = Color.FromArgb(0xb4, 0xc8, 0x8c);
        Contrast = 5;
        Scale(ScaleType.Faktor2);
    }

    public override void Scale(ScaleType faktor)
    {
        CurrentScale = faktor;
        Raster.PixelSize = (int)faktor;
        Size = new Size(Raster.Width, Raster.Height);
    }

    /// <summary>Kontrast 0 .. 10: wie dunkel die gesetzten Punkte sind.</summary>
    public int Contrast
    {
        set
        {
            int grau = 160 - 16 * System.Math.Max(0, System.Math.Min(10, value));
            Raster.PixelColor = Color.FromArgb(grau, grau, grau);
            Invalidate();
        }
    }

    /// <summary>gesetzter Rasterpunkt der angezeigten Seite</summary>
    public bool this[int x, int y] => Raster[x, y];
}
