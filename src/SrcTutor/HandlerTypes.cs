// Types IHandler (AufgabeEvents.cs) names and no file held: nothing reads a member of them.

/// <summary>Ein Renbelix-Ruf mit seiner Antwort, den ein IHandler auswertet</summary>
internal sealed class RenbelixCallPair
{
}

/// <summary>Statusmeldung, die ein IHandler aus einem RenbelixCallPair macht</summary>
internal sealed class StatusFlagMessage
{
}
