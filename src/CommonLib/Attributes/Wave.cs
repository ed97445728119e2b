namespace CommonLib.Attributes
{
    /// <summary>
    /// Der Wellenbereich, in dem ein Funkgerät (<see cref="FunkModel"/>) arbeitet.
    /// </summary>
    public enum Wave
    {
        Ukw,
        EM4,
        GhzB,
        WAVE_4,
        HFMF
    }
}
