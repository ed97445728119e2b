using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Implement a specific legacy display layout
/// </summary>
[SuppressMessage("Design", "CA1001:Types that own disposable fields should be disposable", Justification = "Legacy, sorry Sir.")]
sealed class ButtonState : MisaTor.PaintControls.Display.LcdDisplayIcomLegacy
{
    /// <summary>
    /// The list of all items to be displayed
    /// </summary>
    readonly List<RasterControl> TheList;

    public ButtonState(System.Drawing.Point location, int zeilen, int spalten, System.Drawing.SizeF pixelSize) : base(location, zeilen, spalten, pixelSize)
    {
        TheList = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<RasterControl>(page.Controls));
    }

    #region Constants

    const float topmargin = 20.0f;

    const float rowheight = 47f;

    const float leftmargin = 5f;

    const float oversampling = 1f;

    const float scaling = 1f;

    #endregion

    enum Zone
    {
        Zone1 = 101,
        Zone2 = 102,
        Zone3 = 103,
        Zone4 = 104,
        Zone5 = 105,
        Zone6 = 106,
        Zone7 = 107
    }
}
