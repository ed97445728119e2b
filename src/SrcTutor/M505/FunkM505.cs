/*
 * Declares the state of a simulated radio device: its designer controls, power and timer fields,
 * and the members that link it to the task framework. Identity data is not kept here. Mmsi and
 * Atis read and write straight through to the FunkContext in context, so pages and the device see
 * the same values. Einstellungen stores settings through SettingsStore under the type's namespace.
 * The two task events keep their handlers in private delegate fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace M505
{
    /// <summary>
    /// UKW-Simulation für den Funkgerätetyp M505
    /// </summary>
    public partial class FunkM505 : FunkCommon.BasisUkwFunkGeraet, IRadioDevice, Aufgaben.IUkwFunkGeraetAufgaben, Aufgaben.IFunkGeraetAufgaben, FunkCommon.Sprechfunk.ISupportSprechfunk, Jalrotor.Framework.Devices.Funk.ISupportSprechfunkHardware
    {
        #region Felder und Properties

        /// <summary>
        /// Die Display-Instanz  
        /// </summary>
        public MisaTor.IDisplay Display => this.Screen;
        private static readonly CommonLib.Log.ILog log;
        private readonly Pen borderPen;
        private List<MisaTor.BaseButton> buttons;
        private const int defaultHeight = 190;
        /// <summary>
        /// Shared page and state container. Mmsi, Atis and ErlaubteTasten all act on it, so it must
        /// be assigned before any of them is used.
        /// </summary>
        private readonly FunkContext context;
        private bool busy;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not on the UI thread.
        /// </summary>
        private readonly System.Timers.Timer powerTimer;
        private byte powerState;
        /// <summary>
        /// Handler lists behind the explicit AufgabenEreignis and AufgabenWarteEreignis accessors.
        /// </summary>
        private EventHandler<Aufgaben.AufgabenEreignisEventArgs> aufgabenEreignis;
        private EventHandler<Aufgaben.AufgabenWarteEreignisEventArgs> aufgabenWarteEreignis;
        /// <summary>
        /// Backing value returned by IsPowerOn.
        /// </summary>
        private bool powerOn;
        private int tickCount;
        private System.ComponentModel.IContainer components;
        #endregion
        #region Design

        private MisaTor.Marker marker;
        internal MisaTor.Display Screen;
        private MisaTor.BigTurnButton bigTurnButton;
        private MisaTor.CommonButton commonButton1;
        private MisaTor.CommonButton commonButton2;
        private MisaTor.CommonButton commonButton3;
        private MisaTor.CommonButton commonButton4;
        private MisaTor.CommonButton commonButton5;
        private MisaTor.CommonButton commonButton6;
        private MisaTor.CommonButton commonButton7;
        private MisaTor.CommonButton commonButton8;
        private MisaTor.CommonButton commonButton9;
        private MisaTor.DistressButton distressButton;
        private MisaTor.TurnButton turnButton1;
        private MisaTor.TurnButton turnButton2;
        private MisaTor.CommonButton commonButton10;
        private MisaTor.CommonButton commonButton11;
        private MisaTor.CommonButton commonButton12;
        private MisaTor.CommonButton commonButton13;
        private MisaTor.CommonButton commonButton14;
        private PictureBox pictureBox1;
        private CommonLib.Controls.PictureBoxEx pictureBoxEx1;
        private PictureBox pictureBox2;
        /// <summary>
        /// Windows Forms timer, which ticks on the UI thread, unlike powerTimer.
        /// </summary>
        private Timer timer1;
        private MisaTor.MmsiLabel mmsiLabel;
        private CommonLib.Controls.WebButton webButton1;
        private CommonLib.Controls.WebButton webButton2;
        private HelpProvider helpProvider;
        private Label label1;
        private Label label2;
        #endregion

        /// <summary>
        /// Funktion zur Übergabe und Rückgabe einstellungen
        /// </summary>
        public override object Einstellungen
        {
            // Reads under the namespace name, M505, and falls back to a new EinstellungenSetup.
            // Any device class in the same namespace uses this same key.
            get { return this.SettingsStore().Read(key: this.GetType().Namespace, standard: new einstellungen.EinstellungenSetup()); }
            // Stores the value as given under that same key.
            set { this.SettingsStore().Write(key: this.GetType().Namespace, wert: value); }
        }

        /// <summary>
        /// Gibt den Funkgerätetyp zurück
        /// </summary>
        public Aufgaben.Interface.AufgabenGerateTyp AufgabenGerateTyp { get { return Aufgaben.Interface.AufgabenGerateTyp.Ukw; } }

        /// <summary>
        /// Hier wird das AufgabenEreignis ausgewertet
        /// </summary>
        public event EventHandler<Aufgaben.AufgabenEreignisEventArgs> AufgabenEreignis
        {
            // Delegates are combined in the private field. A handler added twice is called twice,
            // and must be removed twice to stop.
            add { this.aufgabenEreignis += value; }
            remove { this.aufgabenEreignis -= value; }
        }

        /// <summary>
        /// Hier werden die WarteEreignisse augewertet
        /// </summary>
        public event EventHandler<Aufgaben.AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis
        {
            // Same combining pattern as AufgabenEreignis, for wait events.
            add { this.aufgabenWarteEreignis += value; }
            remove { this.aufgabenWarteEreignis -= value; }
        }

        /// <summary>
        /// ErlaubteTasten zurücksetzen
        /// </summary>
        public int[] ErlaubteTasten
        {
            // The assigned array is not used. Any value, even a non-empty one, clears the allowed
            // keys in the context.
            set { this.context.PendingKeys = null; }
        }

        #region IUkwFunkGeraetAufgaben
        /// <summary>
        /// Private delegate type for a void method that takes one bool.
        /// </summary>
        private delegate void BoolAction(bool value);

        /// <summary>
        /// Rectangle anchored at the origin, 10 pixels narrower and lower than the configured
        /// display. A 300 by 200 setting gives 290 by 190.
        /// </summary>
        private Rectangle displayBounds { get { return new Rectangle(new Point(0, 0), new Size(AppSettings.Settings.DisplayWidth - 10, AppSettings.Settings.DisplayHeigth - 10)); } }



        #endregion IUkwFunkGeraetAufgaben

        #region Implementierung von FunkGerät

        /// <summary>
        /// Setzt oder liest die Rufnummer eines Gerätes
        /// <para>
        /// Setzt die Displayzeile 5. Bei Leerstring - leere Anzeige
        /// </para>
        /// </summary>
        public override FunkCommon.Renbelix.Mmsi Mmsi
        {
            // The device keeps no copy; the context's OwnMmsi is the only store, so pages read the
            // same value.
            get { return this.context.OwnMmsi; }
            set { this.context.OwnMmsi = value; }
        }

        /// <summary>
        /// Setzt oder liest das gewählte Atis
        /// <para>Funkgerät meldet Distress für Atis</para>
        /// </summary>
        public override FunkCommon.Sprechfunk.Atis Atis
        {
            // Same pass-through for the ATIS, which the context holds in ActiveAtis.
            get { return this.context.ActiveAtis; }
            set { this.context.ActiveAtis = value; }
        }

        /// <summary>
        /// Flag für Power On/Off des Funkgerätes 
        /// </summary>
        public override bool IsPowerOn { get { return this.powerOn; } }
        #endregion Implementierung von FunkGerät
        #region System.ComponentModel.ISupportInitialize implementation
        /// <summary> 
        /// SetVisability
        /// </summary>
        internal int CursorRow { get; set; }
        /// <summary>
        /// Plain auto-properties with no range check against the display grid.
        /// </summary>
        internal int CursorColumn { get; set; }

        /// <summary>
        /// Lautsprecher an/aus
        /// </summary>
        public bool SpeakerVisible { get; set; }

        /// <summary>
        /// Bestimmt ob die eigene Rufnummer angezeigt wird
        /// </summary>
        public override bool IsOwnNumberVisible { get; set; }
        #endregion

        /// <summary>
        /// Steuert das Blinken des Boardlampen
        /// </summary>
        public bool BeleuchtungsBlinker { get; set; }

        /// <summary>
        /// Auf welchem Kanal wird zig-zag gelauscht
        /// </summary>
        public int ActualChannel { get; set; }
    }
}
