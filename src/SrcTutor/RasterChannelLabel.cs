/*
 * Channel label that keeps its channel number in a plain field and exposes a getter-only Raster
 * property.
 */
using MisaTor.Advanced;
using MisaTor.PaintControls.Display;

internal sealed class RasterChannelLabel : DChannelLabel
{
    private int channel;

    public override Raster Raster { get; }

    public override int Channel
    {
        get
        {
            return this.channel;
        }

        set
        {
            this.channel = value;
        }
    }
}
