using System;

namespace MisaTor.Advanced
{
    /// <summary>
    /// Eine Seite einer Rasteranzeige: meldet über <see cref="Paint"/> das Raster, das angezeigt werden soll.
    /// </summary>
    public interface IDisplayPage
    {
        event Action<Raster> Paint;
        IDisplayPage OverlayPage { get; }
        bool AllowRepaint { get; set; }
        void Invalidate();
    }

    /// <summary>
    /// Vergrößerung einer Rasteranzeige (Bildpunkte je Rasterpunkt).
    /// </summary>
    public enum ScaleType
    {
        Faktor1 = 1,
        Faktor2 = 2,
        Faktor3 = 3
    }

    /// <summary>
    /// An welchen Rändern seines Containers ein <see cref="DControl"/> verankert ist.
    /// </summary>
    [Flags]
    public enum Anchor
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }
}
