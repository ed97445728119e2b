/// <summary>
/// Basis der Codetabellen <see cref="PrimaryCodeTable"/> und <see cref="SecondaryCodeTable"/> (keine Datei hielt sie;
/// die Tabellen verlangen von ihr nichts).
/// </summary>
internal abstract class CodeTableBase
{
}
