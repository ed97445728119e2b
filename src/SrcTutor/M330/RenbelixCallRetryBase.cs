namespace M330;

/// <summary>
/// Basis der RENBELIX-Rufseiten, die einen Ruf wiederholen.
/// </summary>
internal abstract class RenbelixCallRetryBase : CallTimerBase
{
}
