/*
 * Page that draws three text lines on a fresh raster of the soft-key pages' display size, with no
 * soft-key row. The line texts have private setters, so only this class changes them; a timer,
 * shown flag, tick counter and an Updated event that passes the page sit alongside.
 */
using System;
using MisaTor.Advanced;
namespace M330;

sealed class StatusTextPage : DPage
{
    private readonly System.Timers.Timer _timer;
    private bool _isShown;
    private string _firstLine;
    private string _secondLine;
    private string _thirdLine;
    private int _tickCount;

    public event Action<StatusTextPage> Updated;

    public string FirstLine
    {
        get { return _firstLine; }
        private set { _firstLine = value; }
    }
    public string SecondLine
    {
        get { return _secondLine; }
        private set { _secondLine = value; }
    }
    public string ThirdLine
    {
        get { return _thirdLine; }
        private set { _thirdLine = value; }
    }

    protected override Raster GetRasterForDisplay()
    {
        var raster = new Raster(SoftKeyPage2.RasterBreite, SoftKeyPage2.RasterHoehe);
        var zeilen = new[] { _firstLine, _secondLine, _thirdLine };
        for (var i = 0; i < zeilen.Length; i++)
            raster.DrawRaster(RasterCache.Instance.GetText(zeilen[i]), new System.Drawing.Point(0, 16 + i * RasterCache.ZeichenHoehe));
        return raster;
    }
}
