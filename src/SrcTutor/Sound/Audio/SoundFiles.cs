using System;
using System.Collections.Generic;
using System.IO;

namespace Sound.Audio
{
    public class SoundFiles<T> : Dictionary<T, string> where T : struct, IConvertible
    {
        private static readonly string filepath = Path.Combine(Path.GetDirectoryName(
            System.Reflection.Assembly.GetCallingAssembly().Location), "SoundsConfig.bin");

        /// <summary>Liest die Zuordnung Sound → Datei aus SoundsConfig.bin (Anzahl, dann je Schlüssel als Int32 und
        /// Dateiname als String; relative Namen gelten zum Verzeichnis der Datei)</summary>
        public SoundFiles()
        {
            if (!File.Exists(filepath))
                return;
            using (var reader = new BinaryReader(File.OpenRead(filepath)))
            {
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    var key = (T)Enum.ToObject(typeof(T), reader.ReadInt32());
                    this[key] = Path.Combine(Path.GetDirectoryName(filepath), reader.ReadString());
                }
            }
        }
    }
}
