using System.IO;
using System.Runtime.Serialization;

namespace CommonLib.Generics
{
    /// <summary>
    /// Tiefe Kopie eines [DataContract]/[Serializable]-Objekts über den DataContractSerializer.
    /// </summary>
    public static class SerializeHelper
    {
        public static T CloneBySerializer<T>(T source)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, source);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
