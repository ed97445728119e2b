using System;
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

        
    }
}
