using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FunkCommon
{
    /// <summary>
    /// Liest eine als Ressource eingebettete CSV-Datei zeilenweise; jede Zeile wandelt der Konverter in ein Element (null: überspringen).
    /// </summary>
    public static class RessourceCsvReader<T> where T : class
    {
        public static List<T> GetItemList(Assembly assembly, string resourceName, Func<string, T> convert)
        {
            var items = new List<T>();
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    throw new FileNotFoundException("Ressource nicht gefunden: " + resourceName);
                }

                using (var reader = new StreamReader(stream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var item = convert(line.Trim());
                        if (item != null)
                        {
                            items.Add(item);
                        }
                    }
                }
            }

            return items;
        }
    }
}
