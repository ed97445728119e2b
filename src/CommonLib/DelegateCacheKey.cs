/// <summary>
/// Der Schlüssel, unter dem <see cref="DelegateTypeFactory"/> einen gebauten Delegattyp wiederfindet:
/// die Signatur (Rückgabetyp@Parametertypen), beim ersten Gebrauch aus dem <see cref="DynamicMethodBuilder"/> gebildet.
/// </summary>
internal sealed class DelegateCacheKey
{
    public string Signature { get; set; }
}
