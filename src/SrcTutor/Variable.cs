using FunkCommon.Benutzer;

namespace Src_Tutor
{
    /// <summary>
    /// Einzelne Werte des Programms in den Benutzerdaten.
    /// </summary>
    internal static class Variable
    {
        public static T GetValue<T>(string name, T defaultValue)
        {
            return Benutzerdaten.Get().GetDaten(name, defaultValue);
        }

        public static bool SetValue(string name, object value)
        {
            Benutzerdaten daten = Benutzerdaten.Get();
            daten.SaveDaten(name, value);
            return daten.Speichern();
        }
    }
}
