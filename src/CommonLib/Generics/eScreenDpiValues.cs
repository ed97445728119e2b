namespace CommonLib.Generics
{
    /// <summary>
    /// Die DPI-Werte des Bildschirms, nach denen <see cref="DpiAwareness"/> unterscheidet (100 % und 200 % Skalierung).
    /// </summary>
    public enum eScreenDpiValues
    {
        Default = 96,
        Screen4k = 192
    }
}
