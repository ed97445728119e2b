using System.ComponentModel;

namespace CommonLib.Generics
{
    /// <summary>
    /// TypeConverter für Einstellungs- und Nachrichtenklassen: zeigt deren Eigenschaften im PropertyGrid aufklappbar an.
    /// </summary>
    public class GenericTypeConverter<T> : ExpandableObjectConverter
    {
    }
}
