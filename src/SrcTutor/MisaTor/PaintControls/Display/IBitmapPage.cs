using System;
using System.Drawing;

namespace MisaTor.PaintControls.Display
{
    /// <summary>
    /// Eine Seite, die sich als Bitmap in eine Anzeige zeichnet.
    /// </summary>
    public interface IBitmapPage
    {
        event Action<Bitmap> Paint;
        IBitmapPage OverlayPage { get; }
    }
}
