using Shared.Lizenz;

/// <summary>
/// Was die Lizenz freischaltet: die Leistungsstufe der Lizenz (LicenseDetails.Tier) gegen die der Funktion.
/// </summary>
internal static partial class ProductCodes
{
    /// <summary>Die Leistungsstufen der Lizenz in der Reihenfolge von <see cref="Capability"/>.</summary>
    private const string Tiers = "BSPE";

    /// <summary>Eine an einen USB-Stick gebundene Lizenz läuft portabel.</summary>
    public static bool IsPortableMode => LicenseKey.Instance?.LicenseType == LiMaType.UsbBinded;

    /// <summary>Die Protokollierung ist eingeschaltet.</summary>
    public static bool IsLoggingEnabled => LogSettings.Enabled;

    /// <summary>Die gültige Lizenz reicht für die Funktion.</summary>
    public static bool IsFeatureEnabled(Capability capability)
    {
        LicenseDetails details = LicenseGate.Current?.Details;
        return details != null && Tiers.IndexOf(details.Tier) >= (int)capability;
    }
}
