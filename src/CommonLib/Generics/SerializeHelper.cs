using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace CommonLib.Generics
{
    public static class SerializeHelper
    {
        /// <summary>Tiefe Kopie eines [Serializable]-Objekts über den BinaryFormatter.</summary>
        public static T CloneBySerializer<T>(T source)
        {
            if (source == null)
                return default(T);
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
