using System.Drawing;
using System.Windows.Forms;
using CommonLib.Attributes;
using CommonLib.Controls;
using Aufgaben;
using FunkCommon;
using MisaTor;
using FunkCommon.Sprechfunk;

namespace M505
{
    /// <summary>
    /// UKW-Simulation für den Funkgerätetyp M505
    /// </summary>
    [FunkModel("M505", Wave.WAVE_4, ModelLicence.Short, typeof(Properties.M505Res), "STR_FullRadioNameM505")]
    public partial class NewFunkM505 : BasisUkwFunkGeraet, IRadioDevice, IUkwFunkGeraetAufgaben, IFunkGeraetAufgaben, ISupportSprechfunk, Jalrotor.Framework.Devices.Funk.ISupportSprechfunkHardware
    {
        #region Felder und Properties

        private readonly FunkContext context;
        private readonly System.Timers.Timer powerTimer;
        private byte powerState;
        private System.EventHandler<AufgabenEreignisEventArgs> aufgabenEreignis;
        private System.EventHandler<AufgabenWarteEreignisEventArgs> aufgabenWarteEreignis;
        private int tickCount;
        private System.ComponentModel.IContainer components;
        private ButtonPanel buttonPanel;
        private System.Windows.Forms.Timer timer1;
        private HelpProvider helpProvider;

        /// <summary>
        /// Die Display-Instanz  
        /// </summary>
        public IDisplay Display => this.buttonPanel;

        #endregion

        #region Funktionen (Public)

        /// <summary>
        /// Funktion zur Übergabe und Rückgabe einstellungen
        /// </summary>
        public override object Einstellungen
        {
            get { return this.SettingsStore().Read(key: this.GetType().Namespace, standard: new einstellungen.EinstellungenSetup()); }
            set { this.SettingsStore().Write(key: this.GetType().Namespace, wert: value); }
        }

        /// <summary>
        /// Gibt den Funkgerätetyp zurück
        /// </summary>
        public Aufgaben.Interface.AufgabenGerateTyp AufgabenGerateTyp => Aufgaben.Interface.AufgabenGerateTyp.Ukw;

        /// <summary>
        /// Hier wird das AufgabenEreignis ausgewertet
        /// </summary>
        public event System.EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis
        {
            add { this.aufgabenEreignis += value; }
            remove { this.aufgabenEreignis -= value; }
        }

        /// <summary>
        /// Hier werden die WarteEreignisse augewertet
        /// </summary>
        public event System.EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis
        {
            add { this.aufgabenWarteEreignis += value; }
            remove { this.aufgabenWarteEreignis -= value; }
        }

        /// <summary>
        /// ErlaubteTasten zurücksetzen
        /// </summary>
        public int[] ErlaubteTasten { set { this.context.PendingKeys = null; } }

        #endregion

        #region Funktionen (Private)

        private System.Drawing.Rectangle displayBounds => new System.Drawing.Rectangle(new Point(0, 0), new Size(AppSettings.Settings.DisplayWidth - 10, AppSettings.Settings.DisplayHeigth - 10));

        #endregion

        #region Implementierung von FunkGerät

        /// <summary>
        /// Bestimmt ob die eigene Rufnummer angezeigt wird
        /// </summary>
        public override bool IsOwnNumberVisible { get; set; }

        public override bool IsCallSignVisible { get; set; }

        public override bool IsSecondary { get; set; }

        /// <summary>
        /// Setzt oder liest die Rufnummer eines Gerätes
        /// <para>
        /// Setzt die Displayzeile 5. Bei Leerstring - leere Anzeige
        /// </para>
        /// </summary>
        public override FunkCommon.Renbelix.Mmsi Mmsi
        {
            get { return this.context.OwnMmsi; }
            set { this.context.OwnMmsi = value; }
        }

        /// <summary>
        /// Setzt oder liest das gewählte Atis
        /// <para>Funkgerät meldet Distress für Atis</para>
        /// </summary>
        public override Atis Atis
        {
            get { return this.context.ActiveAtis; }
            set { this.context.ActiveAtis = value; }
        }

        /// <summary>
        /// Flag für Power On/Off des Funkgerätes 
        /// </summary>
        public override bool IsPowerOn => this.powerState > 0 && this.powerState != 4;

        #endregion Implementierung von FunkGerät

        #region System.ComponentModel.ISupportInitialize implementation

        /// <summary> 
        /// SetVisability
        /// </summary>
        internal int CursorRow { get; set; }
        internal int CursorColumn { get; set; }

        /// <summary>
        /// Lautsprecher an/aus
        /// </summary>
        public bool SpeakerVisible { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Auf welchem Kanal wird zig-zag gelauscht
        /// </summary>
        public int ActualChannel { get; set; }

        /// <summary>
        /// Steuert das Blinken des Boardlampen
        /// </summary>
        public bool BeleuchtungsBlinker { get; set; }

        #endregion
    }
}
