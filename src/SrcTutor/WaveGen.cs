/// <summary>
/// Possible waveforms
/// </summary>
internal enum WaveForm
{
    /// <summary>
    /// Sin is zero, so a default WaveForm is Sin.
    /// </summary>
    Sin,
}
