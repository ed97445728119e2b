/// <summary>
/// Programmweite Schalter.
/// </summary>
internal static class GlobalSchalter
{
    /// <summary>Der Gerätetyp der simulierten Funkstelle.</summary>
    public static EasyFunkInterface.GeraeteTyp GeraeteTypSimulierteFunkstelle { get; set; }
}

/// <summary>
/// Die Anbindung der simulierten Funkstelle (EasyFunk).
/// </summary>
internal static class EasyFunkInterface
{
    /// <summary>Gerätetypen der simulierten Funkstelle.</summary>
    internal enum GeraeteTyp
    {
        keiner = 0,
        realerAblaufHessenFunk = 1
    }
}
