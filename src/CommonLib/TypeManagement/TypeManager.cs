using System;
using System.IO;

namespace CommonLib.TypeManagement
{
    public static class TypeManager
    {
        /// <summary>
        /// Liest den Inhalt einer Datei, die eine Assembly der AppDomain als Ressource mitbringt
        /// (<paramref name="name"/> als relativer Pfad, z.B. "Ordner\Datei.txt", Ressourcenname "….Ordner.Datei.txt").
        /// </summary>
        /// <returns>true, wenn die Ressource gefunden und gelesen wurde.</returns>
        public static bool ReadBytes(string name, AppDomain domain, ref byte[] content)
        {
            var suffix = "." + name.Replace('\\', '.').Replace('/', '.').TrimStart('.');
            foreach (var assembly in domain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                foreach (var resource in assembly.GetManifestResourceNames())
                {
                    if (!resource.EndsWith(suffix, StringComparison.OrdinalIgnoreCase) && !string.Equals(resource, suffix.Substring(1), StringComparison.OrdinalIgnoreCase))
                        continue;
                    using (var stream = assembly.GetManifestResourceStream(resource))
                    using (var memory = new MemoryStream())
                    {
                        stream.CopyTo(memory);
                        content = memory.ToArray();
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
