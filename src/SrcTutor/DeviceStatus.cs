using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Implement a legacy display holding a list of raster controls
/// </summary>
[SuppressMessage("Design", "CA1001:Types that own disposable fields should be disposable", Justification = "Legacy, sorry Sir.")]
sealed class DeviceStatus : MisaTor.PaintControls.Display.LcdDisplayIcomLegacy
{
    /// <summary>
    /// The list of all items to be displayed
    /// </summary>
    readonly List<RasterControl> TheList;

    public DeviceStatus(System.Drawing.Point location, int zeilen, int spalten, System.Drawing.SizeF pixelSize) : base(location, zeilen, spalten, pixelSize)
    {
        TheList = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<RasterControl>(page.Controls));
    }
}
