namespace MisaTor
{
    /// <summary>
    /// Die Textanzeige eines Funkgeräts: Zeilen schreiben, Text blinken lassen.
    /// </summary>
    public interface IDisplay
    {
        void WriteData(string[] werte);
        void StartTextBlinking(string[] mask);
        void StopTextBlinking();
    }

    /// <summary>
    /// Frontplatte des M503.
    /// </summary>
    public interface IM503
    {
        IDisplay Display { get; }
    }

    /// <summary>
    /// Frontplatte des DS100.
    /// </summary>
    public interface IDS100
    {
        IDisplay Display { get; }
    }
}
