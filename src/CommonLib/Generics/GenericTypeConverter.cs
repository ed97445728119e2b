using System.ComponentModel;

namespace CommonLib.Generics
{
    /// <summary>
    /// Zeigt ein Objekt vom Typ <typeparamref name="T"/> im PropertyGrid aufklappbar mit seinen Eigenschaften.
    /// </summary>
    public class GenericTypeConverter<T> : ExpandableObjectConverter
    {
    }
}
