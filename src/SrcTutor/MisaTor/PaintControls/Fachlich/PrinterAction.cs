namespace MisaTor.PaintControls.Fachlich
{
    /// <summary>
    /// Die Tasten des <see cref="PaintPrinter"/>.
    /// </summary>
    public enum PrinterAction
    {
        Power,
        Select,
        LineFeed,
        FormFeed,
        Pitch,
        Mode
    }
}
