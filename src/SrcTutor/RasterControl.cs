/*
 * Control whose raster is the dot text of its Title, built through RasterCache whenever Title is
 * set. Source, Subtitle and IsHighlighted are stored but don't change the raster.
 */
using MisaTor.Advanced;

internal sealed class RasterControl : DControl
{
    private RasterSource source;

    private string title;

    private string subtitle;

    private Raster cachedRaster;

    private bool isHighlighted;

    public RasterSource Source
    {
        get
        {
            return this.source;
        }

        set
        {
            this.source = value;
        }
    }

    public string Title
    {
        get
        {
            return this.title;
        }

        set
        {
            this.title = value;
            // A null title gives a zero-width raster. No Invalidate is called here, so the parent
            // sees the new text only on its next Invalidate.
            this.cachedRaster = RasterCache.Instance.GetText(value);
        }
    }

    public string Subtitle
    {
        get
        {
            return this.subtitle;
        }

        set
        {
            this.subtitle = value;
        }
    }

    public bool IsHighlighted
    {
        get
        {
            return this.isHighlighted;
        }

        set
        {
            this.isHighlighted = value;
        }
    }

    public override Raster Raster => this.cachedRaster;

    public int RowCount { get; }

    public RasterControl()
    {
        // Shows nothing until a Title is set.
        this.cachedRaster = Raster.Empty;
    }
}
