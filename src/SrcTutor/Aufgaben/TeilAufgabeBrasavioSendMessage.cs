/*
 * Grades a sent message text against three groups of text blocks. Start blocks must appear in
 * order at the beginning, Middle blocks anywhere, and End blocks in order at the end. HandleEvent
 * checks the groups in that order through Pruefe and stops at the first block that fails. That
 * block's hint becomes the failure result. Destination, land station and priority are stored but
 * do not take part in grading.
 */
using System;
using System.Linq;
using System.ComponentModel;
using CommonLib;
using CommonLib.Log;
using FunkCommon.Brasavio;
using System.Runtime.Serialization;
using CommonLib.Config;
using FunkCommon;


namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioSendMessage : TeilAufgabe
    {
        private static readonly ILog Log = LogFactory.Instance.GetLog(typeof(TeilAufgabeBrasavioSendMessage));

        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Message versenden";

        /// <summary>
        /// One expected text block. It matches if any entry in AlternativeContent matches, and
        /// IgnoreCase switches the comparison to OrdinalIgnoreCase. Fehlerhinweis is the message
        /// shown when no alternative fits; when it is null, the alternatives joined with " / " are
        /// used instead.
        /// </summary>
        [Serializable]
        public class TextEntry
        {
            public bool IgnoreCase { get; set; }
            public string[] AlternativeContent { get; set; }

            public string Fehlerhinweis { get; set; }
        }

        /// <summary>
        /// Backing arrays for Start, Middle and End. A null array skips that group entirely.
        /// </summary>
        private TextEntry[] start;
        private TextEntry[] middle;
        private TextEntry[] end;

        private BrasavioDestination brasavioDestination;

        private LandStation transmittingLes;

        private bool checkLandStation;

        private BrasavioPriority priority;

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Text zu Beginn
        /// </summary>
        [Description("Text zu Beginn (Reihenfolge ist entscheidend)")]
        [Category("Message")]
        [DataMember]
        public TextEntry[] Start
        {
            get { return this.start; }
            set { this.start = value; }
        }

        /// <summary>
        /// Text in der Mitte
        /// </summary>
        [Description("Text in der Mitte  (Reihenfolge ist nicht entscheidend)")]
        [Category("Message")]
        [DataMember]
        public TextEntry[] Middle
        {
            get { return this.middle; }
            set { this.middle = value; }
        }


        /// <summary>
        /// Text zum Ende
        /// </summary>
        [Description("Text zum Ende (Reihenfolge ist entscheidend, der letzte Eintrag wird ganz am Ende erwartet)")]
        [Category("Message")]
        [DataMember]
        public TextEntry[] End
        {
            get { return this.end; }
            set { this.end = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DataMember]
        public BrasavioDestination BrasavioDestination
        {
            get { return this.brasavioDestination; }
            set { this.brasavioDestination = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DataMember]
        public LandStation TransmittingLes
        {
            get { return this.transmittingLes; }
            set { this.transmittingLes = value; }
        }

        [Description("Überprüfe die LandStation")]
        [DataMember]
        public bool CheckLandStation
        {
            get { return this.checkLandStation; }
            set { this.checkLandStation = value; }
        }

        [DataMember]
        public BrasavioPriority Priority
        {
            get { return this.priority; }
            set { this.priority = value; }
        }

        /// <summary>
        /// Only MeldungGesendet events with a string payload are graded.
        /// </summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            var text = e.Daten as string;
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.MeldungGesendet || text == null)
                return null;
            // Start and End each work on their own trimmed copy of the text. Matched blocks are
            // cut off these copies, so the next block is tested against what remains.
            var anfang = text.Trim();
            var ende = text.Trim();
            // Start example with blocks "MAYDAY" and "DE" and text "MAYDAY  DE SHIP": after
            // "MAYDAY" the copy becomes "DE SHIP" once leading whitespace is trimmed, and "DE"
            // then matches. The Start and End lambdas ignore their first argument and use the
            // captured copies. Middle searches the whole trimmed text. End is reversed so its last
            // block is tested first: with "OVER","OUT" and text "... OVER OUT", "OUT" is removed
            // and "OVER" is tested next. The ?? chain means a failing group stops all later
            // groups.
            var fehler = Pruefe(Start, text, (t, a, c) => { if (!anfang.StartsWith(a, c)) return false; anfang = anfang.Substring(a.Length).TrimStart(); return true; })
                ?? Pruefe(Middle, text, (t, a, c) => t.IndexOf(a, c) >= 0)
                ?? Pruefe(End?.AsEnumerable().Reverse().ToArray(), text, (t, a, c) => { if (!ende.EndsWith(a, c)) return false; ende = ende.Substring(0, ende.Length - a.Length).TrimEnd(); return true; });
            // A null hint means every configured block matched.
            return fehler == null ? Erfuellt() : NichtErfuellt(fehler);
        }

        /// <summary>Fehlerhinweis des ersten Textbausteins, den der Text nicht (in einer seiner Varianten) enthaelt; null wenn alle passen</summary>
        internal static string Pruefe(TextEntry[] entries, string text, Func<string, string, StringComparison, bool> passt)
        {
            // A null group counts as satisfied.
            if (entries == null)
                return null;
            foreach (var entry in entries)
            {
                // Each entry picks its own comparison, so case sensitivity can differ between
                // blocks.
                var comparison = entry.IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
                // Entries with a null or empty alternatives list are skipped. Any stops at the
                // first matching alternative, so a consuming lambda removes text for only that
                // alternative. The result is the first failing entry's hint, or else its
                // alternatives joined with " / ".
                if (entry.AlternativeContent != null && entry.AlternativeContent.Length > 0 && !entry.AlternativeContent.Any(a => passt(text.Trim(), a, comparison)))
                    return entry.Fehlerhinweis ?? string.Join(" / ", entry.AlternativeContent);
            }
            return null;
        }
    }
}
