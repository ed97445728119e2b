namespace Aufgaben
{
    using FunkCommon.Renbelix;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Aufgaben.Ausfueherung;
    using Aufgaben.TeilaufgabenAttributes;
    using CommonLib.Log;
    using Src_Tutor.Aufgaben;
    using Src_Tutor.Aufgaben.TypeEditor;
    using FunkCommon.Benutzer;

    /// <summary>
    ///  Teilaufgaben-Basisklasse
    ///  Through the use of the localization dictionary children can have localized properties
    /// </summary>
    [DataContract]
    [Serializable]
    public abstract class TeilAufgabe : IAufgabeLocalizable
    {
        private const string IdTeilAufgabenText = "TeilAufgabenText";
        private const string IdHinweis = "Hinweis";
        private const string IdLoesungErklaerung = "LoesungErklaerung";

        [DataMember]
        private double _videoPositionInSeconds;


        [DataMember]
        protected LocalizationDictionary LocalizationDictionary;


        //---------------------Properties------------------------


        /// <summary>
        /// Indicates whether this part is a part where the user has to repeat something
        /// </summary>
        public abstract bool IsUserTeilaufgabe { get; }

        public LocalizationDictionary CustomLocalization { get; set; }
        public string CurrentCulture { get; }

        protected IAufgabenAusfuehrung Ausfuehrung { get; private set; }
        protected bool Canceled { get; set; }

        internal IDeviceSettings AufgabenContext { get; private set; }



        [Description("AufgabenText der Teilaufgabe. Ergänzt den Aufgabentext in der Aufgabenkarte - nur sichtbar während diese Teilaufgabe abgearbeitet wird.")]
        [Category("Common")]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [XmlIgnore]
        [UseTextModule]
        [DataMember]
        public virtual string TeilAufgabenText { get; set; }

        [Description("Kleiner Hinweis. Dieser Hinweis wird während der gesamten Teilaufgabe unter Schritt für Schritt angezeigt und sollte dem Benutzr deshalb auch nicht allzu viel verraten.")]
        [Category("Hint")]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [XmlIgnore]
        [UseTextModule]
        [DataMember]
        public virtual string Hinweis { get; set; }



        [Description("Lösungsbeschreibung. Beschreibung der Lösung: wie muss vorgegangen werden/warum kommt dieser Schritt...")]
        [Category("Hint")]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [XmlIgnore]
        [UseTextModule]
        [DataMember]
        public virtual string LoesungErklaerung { get; set; }

        [Description("Videoendposition in Sekunden")]
        [DataMember]
        public double VideoPositionInSeconds { get; set; }


        [Browsable(false)]
        public string AufgabenText { get; }
        [Browsable(false)]
        public string LoesungsHinweis { get; }

        [Browsable(false)]
        public bool HasLoesungsHinweis { get; }


        #region Implementation of IAufgabeLocalizable

        public Dictionary<string, string> GetFullRessourceDictionary(string culture, bool useDefault)
        {
            return LocalizationDictionary?.GetAll(culture, useDefault) ?? new Dictionary<string, string>();
        }

        public void UpdateRessourceDictionary(string culture, Dictionary<string, string> ressources)
        {
            (LocalizationDictionary ?? (LocalizationDictionary = new LocalizationDictionary())).Update(culture, ressources);
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool IstSendetEreignisUeberGeraet { get; protected set; }


        #endregion Implementation of IAufgabeLocalizable


        //----------------------------ereignis----------------

        internal abstract AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e);

        /// <summary>
        /// Startet die Teilaufgabe in der Ausfuehrung. Teilaufgaben, die das Geraet einstellen, tun es hier und liefern
        /// gleich ihr Ergebnis; Teilaufgaben, die auf den Benutzer warten, liefern null und werten dann die Ereignisse aus.
        /// </summary>
        internal virtual AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            Ausfuehrung = ausfuehrung;
            AufgabenContext = (ausfuehrung as AufgabenAusfuehrung)?.Kontext;
            Canceled = false;
            return null;
        }

        /// <summary>Timer, der der Ausfuehrung nach <paramref name="ms"/> ms <paramref name="ergebnis"/> meldet, wenn die Teilaufgabe bis dahin nicht abgebrochen ist</summary>
        protected Timer MeldeNach(int ms, Func<AufgabenResultat> ergebnis)
        {
            var timer = new Timer { Interval = ms };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                if (!Canceled)
                    Ausfuehrung.VerarbeiteTeilaufgabenErgebnis(ergebnis());
            };
            timer.Start();
            return timer;
        }

        /// <summary>Bricht die laufende Teilaufgabe ab.</summary>
        internal virtual void Abbrechen()
        {
            Canceled = true;
        }

        /// <summary>Ergebnis fuer eine nicht erfuellte Teilaufgabe</summary>
        protected AufgabenResultat NichtErfuellt(string text = null)
        {
            return new AufgabenResultat(this, eTeilaufgabenResult.Falsch, text);
        }

        /// <summary>Vergleicht einen geforderten mit einem vom Geraet gemeldeten Wert (kein geforderter Wert: jeder passt)</summary>
        protected static bool IstGleich(object gefordert, object gemeldet)
        {
            if (gefordert == null || Equals(gefordert, gemeldet))
                return true;
            var text = gefordert.ToString();
            return gemeldet != null && text != gefordert.GetType().ToString() && string.Equals(text, gemeldet.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Ergebnis fuer eine erfuellte Teilaufgabe</summary>
        protected AufgabenResultat Erfuellt(string text = null)
        {
            return new AufgabenResultat(this, IsUserTeilaufgabe ? eTeilaufgabenResult.Gut : eTeilaufgabenResult.ErledigtAberOhneBewertung, text);
        }

        [Browsable(false)]
        [DataMember]
        [XmlIgnore]
        private bool istSendetEreignisUeberGeraet;
    }
}
