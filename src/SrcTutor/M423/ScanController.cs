namespace M423;

/// <summary>
/// Suchlauf des Geräts (IRadioContext.Radio); bisher ruft niemand etwas daran auf.
/// </summary>
internal sealed class ScanController
{
}
