namespace M330;

/// <summary>
/// Displayseite einer Einstellung (Lautstärke, Kanal ...): Titel und Softkeys.
/// </summary>
abstract class SettingsPageBase : TitledPage
{
}
