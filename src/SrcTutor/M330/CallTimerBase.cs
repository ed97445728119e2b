namespace M330;

/// <summary>
/// Basis der RENBELIX-Rufseiten mit Zeitsteuerung (Aufruf-, Status- und Dialogseiten).
/// </summary>
internal abstract class CallTimerBase : DisplayPageBase
{
}
