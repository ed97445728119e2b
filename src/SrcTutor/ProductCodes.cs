/// <summary>
/// Produktkennungen und Leistungsstufen der Anwendung.
/// </summary>
internal static partial class ProductCodes
{
    /// <summary>
    /// Three-letter product codes as constants, inlined at each use site.
    /// </summary>
    public const string Sr4Code = "SR4";
    public const string LrcCode = "LRC";
    public const string Lr4Code = "LR4";
    public const string S4eCode = "S4E";
    public const string Ut4Code = "UT4";

    /// <summary>
    /// AufrufVomMenue, EinstellungenFenster and ImSimulatorEinpflegenOhneAnruf are aliases for
    /// levels 0 to 2, not extra levels.
    /// </summary>
    public enum Capability
    {
        Basic = 0,
        Standard = 1,
        Professional = 2,
        Enterprise = 3,
        AufrufVomMenue = Basic,
        EinstellungenFenster = Standard,
        ImSimulatorEinpflegenOhneAnruf = Professional
    }
}
