/// <summary>
/// Der Stand einer Aussendung des UKW-Senders.
/// </summary>
internal enum TransmissionState
{
    Idle = 0,
    Transmitting = 1
}
