/*
 * Checks a text saved in the Brasavio editor. HandleEvent reacts only to BrasavioTextGespeichert
 * events that carry the text as a string. It first matches the saved file name against
 * AlternativeFileNames. It then has TeilAufgabeBrasavioSendMessage.Pruefe verify the required text
 * entries and completes or fails depending on the outcome.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using Aufgaben.Teilaufgaben;
using FunkCommon.Renbelix;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioSaveText : TeilAufgabe
    {
        public override bool IsUserTeilaufgabe
        {
            get { return true; }
        }


        private const string Category_SaveText = "Text speichern";
        public const string AufgabenTypeName = "Brasavio Text speichern";

        [DisplayName("Dateinamen")]
        [Description("Zulaessige Dateinamen, z.B. ETA oder ETA.TXT. Leer bedeutet: jeder Name.")]
        [Category(Category_SaveText)]
        [DataMember]
        public string[] AlternativeFileNames { get; set; }

        [Description("Textbausteine, die der gespeicherte Text enthalten muss (Reihenfolge egal)")]
        [Category(Category_SaveText)]
        [DataMember]
        public TeilAufgabeBrasavioSendMessage.TextEntry[] Content { get; set; }

        

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            var text = e.Daten as string;
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioTextGespeichert || text == null)
                return null;
            // A null or empty list accepts any name. Otherwise an allowed name must match,
            // ignoring case, either the full saved name or the name without its extension, so
            // "ETA" and "eta.txt" both accept a file saved as "ETA.TXT". The failure message lists
            // the allowed names joined by " / ".
            if (AlternativeFileNames != null && AlternativeFileNames.Length > 0 && !AlternativeFileNames.Any(n => string.Equals(n, e.Name, StringComparison.OrdinalIgnoreCase) || string.Equals(n, System.IO.Path.GetFileNameWithoutExtension(e.Name ?? ""), StringComparison.OrdinalIgnoreCase)))
                return NichtErfuellt(string.Join(" / ", AlternativeFileNames));
            // The lambda makes Pruefe test for substring containment under the given comparison. A
            // null result completes the sub-task; anything else is passed on as the failure text.
            var fehler = TeilAufgabeBrasavioSendMessage.Pruefe(Content, text, (t, a, c) => t.IndexOf(a, c) >= 0);
            return fehler == null ? Erfuellt() : NichtErfuellt(fehler);
        }
    }
}
