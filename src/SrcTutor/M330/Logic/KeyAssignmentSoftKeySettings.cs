/*
 * Stores key assignments as text per key index: one class for 16 soft keys with a data contract,
 * one for 4 dial keys marked only [Serializable]. Both return NotUsed for any index without an
 * entry, so callers get a label even for keys never set. Each also offers a KeyNames list whose
 * first item is NotUsed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
// ReSharper disable UnusedMethodReturnValue.Global
// ReSharper disable MemberCanBePrivate.Global

namespace M330.Logic
{
    [System.Serializable]
    [DataContract]
    internal sealed class KeyAssignmentSoftKeySettings
    {
        // Fields are assigned automatically during runtime.
        [DataMember]
        // ReSharper disable once FieldCanBeMadeReadOnly.Local
        private Dictionary<int, string> _keyAssignment;

        public KeyAssignmentSoftKeySettings()
        {
            _keyAssignment = new Dictionary<int, string>();
        }

        /// <summary>
        /// The setter adds or overwrites any int index and does not consult MaxKeyCount. Reading
        /// index 3 before it is set returns "Not Used".
        /// </summary>
        public string this[int i]
        {
            get
            {
                if (_keyAssignment.ContainsKey(i))
                {
                    return _keyAssignment[i];
                }

                return NotUsed;
            }
            set { _keyAssignment[i] = value; }
        }

        /// <summary>
        /// Counts only assigned entries, so it can be below MaxKeyCount; for example, it is 2 after
        /// setting keys 0 and 5.
        /// </summary>
        public int Count => _keyAssignment.Count;
        public const int MaxKeyCount = 16;
        public const string NotUsed = "Not Used";

        [field: System.NonSerialized]
        public static readonly string[] KeyNames =
        {
            NotUsed,
            "b x",
            "CALL x",
            "Verb. x",
            "PRIO x",
            "Gespr. x",
            "Konf x",
            "Verb. Aux x",
            "LS x",
            "Einst",
            "Fix",
            "lw x",
            "CC x",
            "Fwd x",
            "Fwd Dir x"
        };
    }
    /// <summary>
    /// Uses the same lookup rules as the soft-key class but has no DataContract attributes.
    /// </summary>
    [System.Serializable]
    internal sealed class KeyAssignmentDialSettings
    {
        public string this[int i]
        {
            get
            {
                if (_keyAssignment.ContainsKey(i))
                {
                    return _keyAssignment[i];
                }

                return NotUsed;
            }
            set { _keyAssignment[i] = value; }
        }
        public int Count => _keyAssignment.Count;
        public const int MaxKeyCount = 4;
        public const string NotUsed = "Not Used";

        /// <summary>
        /// Created by its initializer, so the indexer works right after construction without a
        /// constructor.
        /// </summary>
        private readonly Dictionary<int, string> _keyAssignment = new Dictionary<int, string>();

        [field: System.NonSerialized]
        public static readonly string[] KeyNames =
        {
            NotUsed,
            "Guppen x freq",
            "Verbindung x",
            "Pos Funk x",
            "Motorola x",
            "Verb Aux x",
            "LS x FT2",
            "Tonruf x",
            "verd b x",
            "Testroutine x",
            "Filter x",
            "Audio x",
            "lw x",
            "CC x",
            "DTMF x",
            "Fwd x FT2",
            "Fwd Dir x FT6",
            "Rufnummer x"
        };
    }
}
