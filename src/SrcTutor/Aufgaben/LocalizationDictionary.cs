/*
 * Stores translatable texts per culture and key, falling back to the default culture when all
 * texts of a culture are requested. LocalizationDictionary keeps a two-level dictionary of culture
 * to key to text. Get, Set and GetAll take a shared lock, and Update feeds its entries through
 * Set. LocalizationDictionaryWithTextModules adds arrays of text modules stored under prefixed
 * keys. The two list wrapper classes hold their entries in plain lists of entry objects.
 */
using Aufgaben;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Src_Tutor.Aufgaben
{
    [DataContract]
    [Serializable]
    public class LocalizationDictionary
    {
        /// <summary>
        /// Fallback culture for GetAll; Get does not fall back to it.
        /// </summary>
        public const string DefaultCulture = "de";
        protected object _sync = new object();

        // nach dem Deserialisieren (ohne Feldinitialisierer) neu anlegen
        private object Sync => _sync ?? (_sync = new object());

        [DataMember]
        private Dictionary<string, Dictionary<string, string>> _localization;

        /// <summary>
        /// Not a data member, and none of the methods here read or write it.
        /// </summary>
        public WrappedDictionaryXmlList<string, string, string> Entries { get; set; }

        /// <summary>Text zu Schluessel und Sprache; null wenn keiner da ist</summary>
        public string Get(string culture, string key)
        {
            // Returns null for a null culture or for an unknown culture or key, without falling
            // back to DefaultCulture. A null key with a known culture makes TryGetValue throw
            // ArgumentNullException.
            lock (Sync)
            {
                Dictionary<string, string> texte;
                string text;
                return _localization != null && culture != null && _localization.TryGetValue(culture, out texte) && texte.TryGetValue(key, out text) ? text : null;
            }
        }

        public void Set(string culture, string key, string value)
        {
            lock (Sync)
            {
                // Both levels are created on demand, and an existing text for the same culture and
                // key is overwritten. A null culture or key throws ArgumentNullException from the
                // dictionary.
                if (_localization == null)
                    _localization = new Dictionary<string, Dictionary<string, string>>();
                Dictionary<string, string> texte;
                if (!_localization.TryGetValue(culture, out texte))
                    _localization[culture] = texte = new Dictionary<string, string>();
                texte[key] = value;
            }
        }

        /// <summary>Alle Texte einer Sprache, fehlende auf Wunsch aus der Standardsprache</summary>
        public Dictionary<string, string> GetAll(string culture, bool useDefault)
        {
            // Returns a new dictionary, so callers can change it without touching the stored
            // texts. Default-culture texts are copied first and the requested culture overwrites
            // them. Example: with de holding A=Hallo and B=Tschüss and en holding A=Hello,
            // GetAll(en, true) gives A=Hello and B=Tschüss.
            var result = new Dictionary<string, string>();
            lock (Sync)
            {
                Dictionary<string, string> texte;
                if (useDefault && _localization != null && _localization.TryGetValue(DefaultCulture, out texte))
                    foreach (var entry in texte) result[entry.Key] = entry.Value;
                if (_localization != null && culture != null && _localization.TryGetValue(culture, out texte))
                    foreach (var entry in texte) result[entry.Key] = entry.Value;
            }
            return result;
        }

        public void Update(string culture, Dictionary<string, string> ressources)
        {
            // Locks once per entry through Set, not for the whole batch. A null ressources throws
            // NullReferenceException when enumerated.
            foreach (var entry in ressources)
                Set(culture, entry.Key, entry.Value);
        }
    }

    /// <summary>
    /// Kann ganz normale Listen verwalten, als auch Dictionaries.
    /// </summary>
    public class WrappedDictionaryXmlList<K1, K2, V>
    {
        /// <summary>
        /// Null until Entries is set; nothing here creates the list.
        /// </summary>
        private List<WrappedEntry<K1, K2, V>> _entries;

        /// <summary>Gets or sets the entries.</summary>
        /// <value>The entries.</value>
        public List<WrappedEntry<K1, K2, V>> Entries
        {
            get
            {
                return _entries;
            }
            set
            {
                _entries = value;
            }
        }

        /// <summary>
        /// Its type parameters are independent of the outer class's, and Key2 and Value are kept in
        /// separate fields.
        /// </summary>
        public class WrappedEntry<T3, T4, T5>
        {
            private T3 _key;
            private T4 _value;
            private T5 _Value;

            public T3 Key1
            {
                get { return _key; }
                set { _key = value; }
            }

            public T4 Key2
            {
                get { return _value; }
                set { _value = value; }
            }

            public T5 Value
            {
                get { return _Value; }
                set { _Value = value; }
            }
        }
    }

    /// <summary>
    /// Kann ganz normale Listen verwalten, als auch Dictionaries.
    /// </summary>
    public class DictionaryXmlList<K, V>
    {
        /// <summary>
        /// Null until Entries is set; nothing here creates the list.
        /// </summary>
        private List<Entry<K, V>> _entries;

        /// <summary>Gets or sets the entries.</summary>
        /// <value>The entries.</value>
        public List<Entry<K, V>> Entries
        {
            get
            {
                return _entries;
            }
            set
            {
                _entries = value;
            }
        }

        public class Entry<T2, T3>
        {
            private T2 _key;
            private T3 _value;

            public T2 Key
            {
                get { return _key; }
                set { _key = value; }
            }

            public T3 Value
            {
                get { return _value; }
                set { _value = value; }
            }
        }
    }


    [DataContract]
    [Serializable]
    public class LocalizationDictionaryWithTextModules : LocalizationDictionary
    {
        /// <summary>
        /// Keys are stored with the TextModule_ prefix, so key Intro is held as TextModule_Intro.
        /// The dictionary is created on the first SetTextModules.
        /// </summary>
        [DataMember]
        private Dictionary<string, TextModule[]> _localizationTextModules;

        const string TextModulePrefix = "TextModule_";

        /// <summary>
        /// Not a data member and not used by the methods here.
        /// </summary>
        public DictionaryXmlList<string, TextModule[]> TextModuleEntries
        {
            get;
            set;
        }

        public TextModule[] GetTextModules(string key)
        {
            TextModule[] modules;
            // Returns null when nothing is stored yet or the key is unknown. A null key
            // concatenates to just the prefix, so a null key and an empty key share one entry.
            return _localizationTextModules != null && _localizationTextModules.TryGetValue(TextModulePrefix + key, out modules) ? modules : null;
        }

        public void SetTextModules(string key, TextModule[] modules)
        {
            if (_localizationTextModules == null)
                _localizationTextModules = new Dictionary<string, TextModule[]>();
            // Overwrites any array under the same key. The array is kept by reference, so later
            // changes by the caller show through.
            _localizationTextModules[TextModulePrefix + key] = modules;
        }
    }
}
