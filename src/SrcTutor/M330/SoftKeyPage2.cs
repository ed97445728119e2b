using MisaTor.Advanced;
using M330.Display;
namespace M330;

abstract class SoftKeyPage2 : DPage
{
    private readonly DSoftKeys _ownSoftKeys;

    public DSoftKeys SoftKeys { get; }

    public DSoftKeys OwnSoftKeys
    {
        get { return _ownSoftKeys; }
    }

    /// <summary>Rastergröße des M330-Displays (Bildpunkte).</summary>
    public const int RasterBreite = 128, RasterHoehe = 64;

    protected SoftKeyPage2()
    {
        _ownSoftKeys = new DSoftKeys();
        SoftKeys = _ownSoftKeys;
    }

    /// <summary>Die Textzeilen der Seite, von oben nach unten (je 8 Bildpunkte hoch).</summary>
    protected virtual string[] Zeilen
    {
        get { return new string[0]; }
    }

    /// <summary>Zeichnet die Zeilen der Seite und in der untersten Zeile die Softkeys.</summary>
    protected override Raster GetRasterForDisplay()
    {
        var raster = new Raster(RasterBreite, RasterHoehe);
        var zeilen = Zeilen;
        for (var i = 0; i < zeilen.Length; i++)
            raster.DrawRaster(RasterCache.Instance.GetText(zeilen[i]), new System.Drawing.Point(0, i * RasterCache.ZeichenHoehe));
        var spalte = 0;
        foreach (DSoftKey softKey in SoftKeys)
        {
            raster.DrawRaster(RasterCache.Instance.GetText(softKey.Text), new System.Drawing.Point(spalte, RasterHoehe - RasterCache.ZeichenHoehe));
            spalte += RasterBreite / 4;
        }
        return raster;
    }

    /// <summary>Die Seite wird angezeigt.</summary>
    protected virtual void OnEntered()
    {
        Invalidate();
    }

    /// <summary>Die Seite wird verlassen.</summary>
    protected virtual void OnLeave(bool freeOwnSoftKeys)
    {
    }

    internal void Enter()
    {
        OnEntered();
    }

    internal void Leave(bool freeOwnSoftKeys)
    {
        OnLeave(freeOwnSoftKeys);
    }

    /// <summary>Zeichnet die Seite neu.</summary>
    public virtual void Refresh()
    {
        Invalidate();
    }
}
