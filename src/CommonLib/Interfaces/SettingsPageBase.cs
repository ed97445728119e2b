using System;
using System.Windows.Forms;
using CommonLib.Shared;

namespace CommonLib.Interfaces
{
    /// <summary>
    /// Die Grundlage der Seiten des Einstellungsdialogs.
    /// </summary>
    public class SettingsPageBase : UserControl, ISettingsPage
    {
        bool _isDirty;

        public event Action<ISettingsPage> DirtyChanged;

        /// <summary>Die Benutzerdaten, in denen die Seite ihre Einstellungen hält.</summary>
        public IBenutzerdaten Benutzer { get; set; }

        public bool IsDirty
        {
            get => _isDirty;
            set
            {
                if (_isDirty == value)
                    return;
                _isDirty = value;
                OnDirtyChanged(this);
            }
        }

        /// <summary>Meldet geänderte Einstellungen (auch die einer eingebetteten Seite) weiter.</summary>
        protected void OnDirtyChanged(ISettingsPage page)
        {
            DirtyChanged?.Invoke(this);
        }

        public virtual bool Save()
        {
            IsDirty = false;
            return true;
        }
    }
}
