namespace M330;

/// <summary>
/// Basis der Empfangsseiten.
/// </summary>
internal abstract class ReceiverPageBase : DisplayPageBase
{
}
