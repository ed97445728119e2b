using System;

namespace FunkCommon.Renbelix
{
    /// <summary>
    /// Anzeigename eines Renbelix-Enums (für die Auswahllisten der Ruf-Editoren).
    /// </summary>
    public static class RenbelixEnumExtensions
    {
        public static string GetName(this Enum value)
        {
            return Enum.GetName(value.GetType(), value);
        }
    }
}
