using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Aufgaben.TeilaufgabenAttributes;
using CommonLib.Log;
using FunkCommon.Benutzer;
using Src_Tutor.Aufgaben.TypeEditor;

namespace Aufgaben
{
    /// <summary>
    /// Teilaufgabe zur Anzeige eines Meldungsfensters
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilAufgabeMeldung : TeilAufgabe
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        private const string IdTeilAufgabenText = "TeilAufgabenText";
        private const string IdHinweis = "Hinweis";
        private const string IdLoesungErklaerung = "LoesungErklaerung";
        private const string IdTitel = "Titel";
        private const string IdLinkText = "LinkText";
        private const string IdText = "Text";
        private const string Category_DialogWindow = "Dialogfenster";
        public const string AufgabenTypeName = "Hinweis im Dialogfenster anzeigen";

        [Browsable(false)]
        [DataMember]
        [XmlIgnore]
        public override string TeilAufgabenText
        {
            get { return base.TeilAufgabenText; }
            set { base.TeilAufgabenText = value; }
        }

        [Browsable(false)]
        [DataMember]
        [XmlIgnore]
        public override string Hinweis
        {
            get { return base.Hinweis; }
            set { base.Hinweis = value; }
        }

        [Browsable(false)]
        [DataMember]
        [XmlIgnore]
        public override string LoesungErklaerung
        {
            get { return base.LoesungErklaerung; }
            set { base.LoesungErklaerung = value; }
        }

        [Description("Titel des Dialogfensters.")]
        [Category(Category_DialogWindow)]
        [DataMember]
        [XmlIgnore]
        [UseTextModule]
        public string Titel { get; set; }

        [Description("Text der im Dialogfenster angezeigt wird.")]
        [Category(Category_DialogWindow)]
        [Editor(typeof(TextTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [XmlIgnore]
        [UseTextModule]
        [DataMember]
        public string Text { get; set; }

        [Description("Link Text")]
        [Category(Category_DialogWindow)]
        [XmlIgnore]
        [UseTextModule]
        [DataMember]
        public string LinkText { get; set; }

        [Description("Link Url")]
        [Category(Category_DialogWindow)]
        [DataMember]
        public string LinkUrl { get; set; }

        public override bool IsUserTeilaufgabe { get; }

        public string Auswertung { get; set; }

        public Aufgaben.Ausfueherung.MessageIcon MessageIcon { get; set; }
        public string MessageColor { get; set; }


        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            base.Start(ausfuehrung);
            ausfuehrung.ShowAufgabeMeldung(new Aufgaben.Ausfueherung.AufgabeMessage(Titel, Text, MessageIcon) { LinkText = LinkText, LinkUrl = LinkUrl, Color = MessageColor });
            return Erfuellt(Auswertung);
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return null;
        }
    }
}
