namespace CommonLib.Shared
{
    /// <summary>
    /// Die gespeicherten Daten des Benutzers (umgesetzt von FunkCommon.Benutzer.Benutzerdaten).
    /// </summary>
    public interface IBenutzerdaten
    {
        T GetDaten<T>(string keyName, T defaultWert);
        void SaveDaten(string keyName, object daten);
        bool Speichern();
    }
}
