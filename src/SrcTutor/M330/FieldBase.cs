namespace M330;

/// <summary>
/// Basis der Felder (HolderField, TypedField).
/// </summary>
internal abstract class FieldBase
{
}
