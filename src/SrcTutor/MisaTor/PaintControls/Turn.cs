namespace MisaTor.PaintControls
{
    /// <summary>
    /// Drehrichtung eines Drehknopfs.
    /// </summary>
    public enum Turn
    {
        None,
        Left,
        Right
    }
}
