namespace MisaTor.PaintControls
{
    /// <summary>
    /// Ein Bedienteil eines Funkgeräts, das bei einem Wechsel der Bildschirmauflösung benachrichtigt wird.
    /// </summary>
    public interface IFunkControl
    {
        void OnScreenDpiChanged(int dpi);
    }
}
