/*
 * WinForms radio device built around a RadioController. The constructor creates the controller
 * with a default channel list for every channel group and routes front-panel actions and the
 * SprechMuschel methods into its HandleKey. Power changes go through SetIsPowerOn: switching on
 * mirrors the state into the LCD, calls the controller's GoHome and starts the one-second refresh
 * timer; switching off stops the timer, deactivates the current page and gives the display a null
 * page. After either change the Standby or Betrieb status is raised to the task system through
 * private delegates that sit behind custom event accessors.
 */
using CommonLib.Attributes;
using FunkCommon;
using FunkCommon.Sprechfunk;
using Jalrotor.Framework.Devices;
using System;
using System.Linq;
using System.Windows.Forms;
using M330.Properties;
using Aufgaben;
using M330.Interfaces;
using Aufgaben.Interface;
using System.Drawing;
using M330.Gui;
using MisaTor.Advanced;
using System.ComponentModel;

namespace M330.Gui {
    /// <summary>
    /// Externe Kapselung des internen Funkgeräteobjektes
    /// </summary>
    [FunkModel("M330", Wave.EM4, ModelLicence.BasisUKW, typeof(M330Res), "STR_FullRadioNameM330")]
#pragma warning disable 0169
    public class NewFunkM330 : BasisUkwFunkGeraet, IRadioPanel, IUkwFunkGeraetAufgaben, IFunkGeraetAufgaben, ISupportSprechfunk, Jalrotor.Framework.Devices.Funk.ISupportSprechfunkHardware {
        /// <summary>
        /// Der Logger dieser Klasse.
        /// </summary>
        private static readonly CommonLib.Log.ILog Log = CommonLib.Log.LogFactory.LoggerFactory();

        /// <summary>
        /// Das Backing Objekt
        /// </summary>
        private readonly RadioController _backingObject;
#pragma warning restore 0169

        /// <summary>
        /// Backing delegates for the two custom events; the Werfe methods invoke them directly, so
        /// every handler added through the events receives those calls.
        /// </summary>
        private EventHandler<AufgabenEreignisEventArgs> _aufgabenEreignis;
        private EventHandler<AufgabenWarteEreignisEventArgs> _aufgabenWarteEreignis;

        private System.ComponentModel.IContainer components;
        private RadioControlsPanel guiM330Panel;
        /// <summary>
        /// Ticks once per second while powered on and asks the controller to refresh; only
        /// SetIsPowerOn starts and stops it.
        /// </summary>
        private Timer timer1;

        #region Properties

        /// <summary>
        /// Die EInstellungen
        /// </summary>
        public override object Einstellungen {
            get;
            set;
        }

        /// <summary>
        /// Ruft die Mmsi des Fauststaions ab, oder legt diese fest.
        /// </summary>
        public override FunkCommon.Renbelix.Mmsi Mmsi {
            get;
            set;
        }

        /// <summary>
        /// Ruft die Atis ab oder legt diese fest
        /// </summary>
        public override Atis Atis {
            get;
            set;
        }

        /// <summary>
        /// Ruft ab, ob Strom an ist oder legt diesen fest.
        /// </summary>
        public override bool IsPowerOn {
            // Read-only here; _isPowerOn is assigned only inside SetIsPowerOn.
            get { return _isPowerOn; }
        }

        public int Brightness {
            private get;
            set;
        }

        public int Contrast {
            private get;
            set;
        }        

        /// <summary>
        /// Reads the page straight from the LCD control rather than from the controller.
        /// </summary>
        public IDisplayPage CurrentPage {
            get { return lcd.CurrentPage; }
        }

        public override bool IsOwnNumberVisible {
            get;
            set;
        }

        public override bool IsCallSignVisible {
            get;
            set;
        }

        public override bool IsSecondary {
            get;
            set;
        }

        public bool ShowTxButtonAsPushed {
            get;
            set;
        }

        public Rectangle MaxSprechfunkRectangle {
            get;
        }

        /// <summary>
        /// Write-only from outside; AlleTastenErlauben resets it to null.
        /// </summary>
        public int[] ErlaubteTasten {
            private get;
            set;
        }

        #region IUkwFunkGeraetAufgaben

        /// <summary>
        /// Löst die Aufgaben ausführen Logik aus
        /// </summary>
        /// <param name="e"></param>
        public void AufgabenAusführen(AufgabenAusführenEventArgs e) {
            // Only the two power actions are accepted; any other action throws
            // InvalidOperationException with the action in its message.
            switch (e.Action) {
                case Aufgabenaktionen.FunkGeraetPowerOn:
                    this.PowerOn();
                    break;
                case Aufgabenaktionen.FunkGeraetPowerOff:
                    this.PowerOff();
                    break;
                default:
                    throw new InvalidOperationException(String.Format("{0} wird nicht unterstützt", e.Action));
            }
        }

        public AufgabenGerateTyp AufgabenGerateTyp {
            get {
                return AufgabenGerateTyp.Ukw;
            }
        }

        /// <summary>
        /// Löst die Aufgaben ausgeführt ergebnis Logik aus. Bisher implementiert aber leer.
        /// </summary>
        /// <param name="e"></param>
        public void AufgabeAusgeführt(AufgabenAktionenEreignisEventArgs e) {
        }

        /// <summary>
        /// Meldet Aufgabensystem warte ereignisse an
        /// </summary>
        /// <param name="aufgaben_ereignis"></param>
        /// <returns></returns>
        public AufgabenWarteEreignisEventArgs AufgabenTest(string aufgaben_ereignis) {
            // The power state decides label and colours: off yields Standby with Blue and White,
            // on yields Betrieb with White and Black.
            if (!this.IsPowerOn) {
                return new AufgabenWarteEreignisEventArgs(aufgaben_ereignis, System.Drawing.Color.Blue, "Standby", System.Drawing.Color.White);
            }

            return new AufgabenWarteEreignisEventArgs(aufgaben_ereignis, System.Drawing.Color.White, "Betrieb", System.Drawing.Color.Black);
        }

        /// <summary>
        /// MEldet Aufgabensystem allgemeine ereignisse an.
        /// </summary>
        public event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis {
            // Custom accessors keep subscribers in the private delegate so WerfeAufgabenEreignis
            // can invoke it from inside the class.
            add {
                this._aufgabenEreignis += value;
            }
            remove {
                this._aufgabenEreignis -= value;
            }
        }

        /// <summary>
        /// Ruft die Warteereignisse an Aufgabensystem ab und entfernt diese.
        /// </summary>
        public event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis {
            add {
                this._aufgabenWarteEreignis += value;
            }
            remove {
                this._aufgabenWarteEreignis -= value;
            }
        }

        #endregion /* IUkwFunkGeraetAufgaben */

        #region ISupprtSprechfunkHardware

        /// <summary>
        /// Ruft ab, ob der Lautsprecher sichtbar ist, oder legt diesen fest
        /// </summary>
        public bool SpeakerVisible {
            get;
            set;
        }

        #endregion /* ISupportSprechfunkHardware */

        public int ActualChannel {
            get;
            set;
        }

        #endregion /* Properties */

        /// <summary>
        /// The display control; SetIsPowerOn mirrors the power state into it, and ShowPage forwards
        /// pages to it.
        /// </summary>
        private LcdM330 lcd;
        private bool _isPowerOn;
        private ISprechfunkEingabe _sprechfunkEingabe;
        private readonly System.Collections.Generic.List<ISprechfunkAusgabe> _sprechfunkAusgaben = new System.Collections.Generic.List<ISprechfunkAusgabe>();

        public NewFunkM330() {
            // InitializeComponent runs before the controller exists; this works because the Tick
            // lambda reads _backingObject only when it fires, and the subscription below needs
            // guiM330Panel to be created already.
            InitializeComponent();
            // One entry per eKanalgruppe value, each filled by its own
            // CreateDefaultRENBELIXChannelList call.
            _backingObject = new RadioController(this, new M330.Logic.M330Einstellungen {
                ChannelListe = Enum.GetValues(typeof(eKanalgruppe)).Cast<eKanalgruppe>().ToDictionary(gruppe => gruppe, gruppe => ChannelInfosFactory.CreateDefaultRENBELIXChannelList())
            });
            // Each panel action is passed on as its integer key code with true as the second
            // argument, the same path the SprechMuschel methods use.
            guiM330Panel.ActionRequested += action => _backingObject.HandleKey((int)action, true);
        }

        /// <summary>
        /// The timer is given 1000 ms and a Tick that calls the controller's Refresh, but it is not
        /// started here; the LCD at 40,30 is brought to front so it stays above the 336 by 220
        /// panel that fills the form.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.guiM330Panel = new RadioControlsPanel();
            this.lcd = new LcdM330();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            this.lcd.Location = new Point(40, 30);
            this.lcd.Name = "lcd";
            this.guiM330Panel.Location = new Point(0, 0);
            this.guiM330Panel.Size = new Size(336, 220);
            this.guiM330Panel.Name = "guiM330Panel";
            this.timer1.Interval = 1000;
            this.timer1.Tick += (sender, e) => _backingObject.Refresh();
            this.ClientSize = new Size(336, 220);
            this.Controls.Add(this.lcd);
            this.Controls.Add(this.guiM330Panel);
            this.lcd.BringToFront();
            this.Name = "NewFunkM330";
            this.Text = "M330";
            this.ResumeLayout(false);
        }

        /// <summary>Der Controller des Geräts.</summary>
        internal RadioController Controller {
            get { return _backingObject; }
        }

        public void PowerOn() {
            SetIsPowerOn(true, false);
        }

        public void PowerOff() {
            SetIsPowerOn(false, false);
        }

        public void SetIsPowerOn(bool isPowerOn) {
            SetIsPowerOn(isPowerOn, false);
        }

        /// <summary>Schaltet das Gerät ein (Hauptseite) oder aus (Display leer) und meldet den Zustand dem Aufgabensystem.</summary>
        public void SetIsPowerOn(bool isPoweron, bool isTestmode) {
            // Repeating the current state returns early, so no duplicate page changes or status
            // events occur.
            if (_isPowerOn == isPoweron)
                return;
            _isPowerOn = isPoweron;
            lcd.IsPowerOn = isPoweron;
            if (isPoweron) {
                _backingObject.GoHome();
                timer1.Start();
            } else {
                // Stopping the timer before deactivating the page means no later tick refreshes
                // the controller while the device is off.
                timer1.Stop();
                _backingObject.CurrentPage?.Deactivate();
                lcd.ShowPage(null);
            }
            // Both branches repaint the LCD and then report the new Standby or Betrieb status.
            lcd.Invalidate();
            WerfeAlleAufgabenWarteEreignisse();
        }

        public void ShowPage(IDisplayPage page) {
            lcd.ShowPage(page);
        }

        public void SetMmsiLabel(string mmsi) {
            // Replaces the window title, appending the given value unchanged after M330 and a
            // space.
            this.Text = "M330 " + mmsi;
        }

        public Form AsWinForm() {
            return this;
        }

        public void WerfeAufgabenEreignis(AufgabenEreignisEventArgs args) {
            // Invokes the backing delegate directly; with no subscribers nothing happens.
            _aufgabenEreignis?.Invoke(this, args);
        }

        public void WerfeAufgabenWarteEreignis(AufgabenWarteEreignisEventArgs args) {
            _aufgabenWarteEreignis?.Invoke(this, args);
        }

        public void WerfeAlleAufgabenWarteEreignisse() {
            // Reports the current power status under this device's Kennung.
            WerfeAufgabenWarteEreignis(AufgabenTest(Kennung));
        }

        public void AlleTastenErlauben() {
            ErlaubteTasten = null;
        }

        public System.Collections.Generic.ICollection<Src_Tutor.Aufgaben.AufgabenCollection> GetAufgabenCollectionList() {
            // Returns a fresh empty list on each call.
            return new System.Collections.Generic.List<Src_Tutor.Aufgaben.AufgabenCollection>();
        }

        public void SetOnlyInternalEinstellungen(object einstellungen) {
            // Settings of any other type are silently ignored; matching ones replace the
            // controller's AppSettings.
            if (einstellungen is M330.Logic.M330Einstellungen settings)
                _backingObject.AppSettings = settings;
        }

        public void SetChannelGroup(eKanalgruppe channelGroup) {
            _backingObject.Navigator.Group = channelGroup;
        }

        public void SetSprechfunkEingabeControl(ISprechfunkEingabe value) {
            _sprechfunkEingabe = value;
            // Keeps its own reference for GetSprechfunkEingabeControl and hands the same control
            // to the navigator.
            _backingObject.Navigator.VoiceInput = value;
        }

        public ISprechfunkEingabe GetSprechfunkEingabeControl() {
            return _sprechfunkEingabe;
        }

        public void AddSprechfunkAusgabenControl(ISprechfunkAusgabe value) {
            _sprechfunkAusgaben.Add(value);
        }

        public void SprechMuschelDeviceTxButtonUp() {
            // The handset buttons reuse the front panel's key path, each mapped to its ActionM330
            // code.
            _backingObject.HandleKey((int)ActionM330.MicTx_Up, true);
        }

        public void SprechMuschelDeviceTxButtonDown() {
            _backingObject.HandleKey((int)ActionM330.MicTx_Down, true);
        }

        public void SprechMuschelDeviceChannelUp() {
            _backingObject.HandleKey((int)ActionM330.MicChUp, true);
        }

        public void SprechMuschelDeviceChannelDown() {
            _backingObject.HandleKey((int)ActionM330.MicChDown, true);
        }
    }
}
