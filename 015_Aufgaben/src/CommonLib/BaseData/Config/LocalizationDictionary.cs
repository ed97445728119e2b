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
        public const string DefaultCulture = "de";
        protected object _sync = new object();

        [DataMember]
        private Dictionary<string, Dictionary<string, string>> _localization;

        public WrappedDictionaryXmlList<string, string, string> Entries { get; set; }
    }

    /// <summary>
    /// Kann ganz normale Listen verwalten, als auch Dictionaries.
    /// </summary>
    public class WrappedDictionaryXmlList<K1, K2, V>
    {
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
        [DataMember]
        private Dictionary<string, TextModule[]> _localizationTextModules;

        const string TextModulePrefix = "TextModule_";

        public DictionaryXmlList<string, TextModule[]> TextModuleEntries
        {
            get;
            set;
        }
    }
}
