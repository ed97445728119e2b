/// <summary>
/// Devices that we could attach
/// </summary>
internal enum AttachedDevice
{
    /// <summary>
    /// Values start at 1, so a zero-initialized AttachedDevice matches no named member.
    /// </summary>
    SerialPort = 1,
    USB = 2
}
