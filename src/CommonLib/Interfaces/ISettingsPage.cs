using System;

namespace CommonLib.Interfaces
{
    /// <summary>
    /// Eine Seite des Einstellungsdialogs.
    /// </summary>
    public interface ISettingsPage
    {
        /// <summary>Wird gerufen, wenn sich <see cref="IsDirty"/> ändert.</summary>
        event Action<ISettingsPage> DirtyChanged;

        /// <summary>Die Seite hat ungespeicherte Änderungen.</summary>
        bool IsDirty { get; set; }

        /// <summary>Speichert die Einstellungen der Seite; false, wenn das nicht ging.</summary>
        bool Save();
    }
}
