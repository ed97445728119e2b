using System;
using System.Collections.Generic;
using System.IO;

namespace Sound.Audio
{
    public class SoundFiles<T> : Dictionary<T, string> where T : struct, IConvertible
    {
        private static readonly string filepath = Path.Combine(Path.GetDirectoryName(
            System.Reflection.Assembly.GetCallingAssembly().Location) + "\\SoundsConfig.bin");
    }
}
