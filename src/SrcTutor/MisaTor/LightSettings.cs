namespace MisaTor
{
    /// <summary>
    /// Beleuchtungseinstellung eines <see cref="CommonButton"/>.
    /// </summary>
    public struct LightSettings
    {
    }
}
