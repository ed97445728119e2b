namespace M423;

/// <summary>
/// Zusammenhang eines Renbelix-Rufs (IRenbelixCallHandler.HandleCall, Sendewiederholung); bisher liest niemand etwas daraus.
/// </summary>
internal sealed class CallContext
{
}
