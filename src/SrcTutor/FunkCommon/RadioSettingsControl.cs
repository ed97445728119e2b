using CommonLib.Interfaces;

namespace FunkCommon
{
    /// <summary>
    /// Basis der Einstellungsseiten der Funkgeräte (BasisFunkGeraet.GetSettingsPage).
    /// </summary>
    public class RadioSettingsControl : SettingsPageBase
    {
    }
}
