/*
 * Display page that draws a channel in large type: a two-digit number with an optional A or B
 * suffix on one line and the channel name below it. The channel, the name and the show flags are
 * plain fields set from outside, and GetRasterForDisplay reads them each time it is called.
 */
using MisaTor.Advanced;
using M330.Interfaces;
namespace M330;

internal sealed class ChannelCloseup : DPage, IChannelCloseupPage, MisaTor.Advanced.IDisplayPage {
    private int channel;
    private string _channelName;
    private bool _showChannelNumberA;
    private bool _showChannelNumber10;
    private bool _showChannelNumberB;
    private bool _showChannelNumber20;

    public int Channel {
        get { return channel; }
        set { this.channel = value; }
    }
    public string ChannelName {
        get { return this._channelName; }
        set { this._channelName = value; }
    }
    public bool ShowChannelNumberA {
        get { return this._showChannelNumberA; }
        set { this._showChannelNumberA = value; }
    }
    public bool ShowChannelNumber10 {
        get { return this._showChannelNumber10; }
        set { this._showChannelNumber10 = value; }
    }
    public bool ShowChannelNumberB {
        get { return this._showChannelNumberB; }
        set { this._showChannelNumberB = value; }
    }
    public bool ShowChannelNumber20 {
        get { return this._showChannelNumber20; }
        set { this._showChannelNumber20 = value; }
    }        

    /// <summary>Großanzeige: Kanalnummer und Kanalname.</summary>
    protected override Raster GetRasterForDisplay() {
        var raster = new Raster(SoftKeyPage2.RasterBreite, SoftKeyPage2.RasterHoehe);
        // Pads the number to two digits, then appends A if that flag is set, else B if that flag
        // is set, else nothing, so A wins when both are set; channel 7 with only B set gives CH
        // 07B, and channel 16 with neither gives CH 16.
        var kanal = channel.ToString("00") + (_showChannelNumberA ? "A" : _showChannelNumberB ? "B" : "");
        // Both lines start at x 0, the channel at y 16 and the name at y 32, on a raster sized by
        // the SoftKeyPage2 constants.
        raster.DrawRaster(RasterCache.Instance.GetText("CH " + kanal), new System.Drawing.Point(0, 16));
        raster.DrawRaster(RasterCache.Instance.GetText(_channelName), new System.Drawing.Point(0, 32));
        return raster;
    }
}
