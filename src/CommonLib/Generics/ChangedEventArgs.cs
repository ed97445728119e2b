using System;

namespace CommonLib.Generics
{
    /// <summary>
    /// Meldet die Änderung eines Wertes: alter und neuer Wert.
    /// </summary>
    public class ChangedEventArgs<T> : EventArgs
    {
        public ChangedEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; }
        public T NewValue { get; }
    }
}
