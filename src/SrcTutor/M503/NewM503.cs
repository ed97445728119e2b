/*
 * Windows Forms device for the M503 radio and its DS100 calling panel. InitializeComponent builds
 * the panel control, one shared settings container, the sound object, UKWFunktion and the DS100
 * controller. It routes every button event through a filter of allowed keys before the event
 * reaches the controller or the radio. Received calls are converted to the older ClRenbelixCall
 * type and handed to the controller. Outgoing calls are converted the other way and sent to other
 * devices. Aufgaben events report channel changes and sent and received calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Aufgaben;
using CommonLib.Attributes;
using MisaTor;
using MisaTor.M503DS100;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using Jalrotor.Framework.Devices.Funk;
using M503.My;
using M503.My.Resources;

namespace M503
{
    [FunkModel("M503/DS100", Wave.Ukw,
            ModelLicence.M503, typeof(global::M503.My.Resources.M503Res), "STR_FullRadioNameM503")]
    public class NewM503 : BasisUkwFunkGeraet, IUkwFunkGeraetAufgaben, ISupportSprechfunkHardware, ISupportSprechfunk, IFormM503
    {
        private IContainer components;
        [AccessedThroughProperty("CtrlFunk")]
        private CtrlM503DS100 _CtrlFunk;
        /// <summary>
        /// Drives the DS100 menus; its PowerOn flag is what IsPowerOn reports.
        /// </summary>
        private RenbelixController windowManeger;
        private UKWFunktion ukwFunktion;
        private ClRenbelixSetupContainer renbelixSetupContainer;
        /// <summary>
        /// Allowed keys; null lets every key through (see IstErlaubt).
        /// </summary>
        private eUkwRenbelixButtons[] uebergabetasten;
        [AccessedThroughProperty("ControlM503")]
        private CtrlM503 _ControlM503;
        [AccessedThroughProperty("ControlDS100")]
        private CtrlDS100 _ControlDS100;
        private ISprechfunkEingabe sprechfunkEingabe;
        private bool isReloadingResources;
        /// <summary>
        /// Backing delegates for the two Aufgaben events, held explicitly so the Werfe methods can
        /// invoke them.
        /// </summary>
        private EventHandler<AufgabenWarteEreignisEventArgs> warteEreignisHandler;
        private EventHandler<AufgabenEreignisEventArgs> ereignisHandler;

        internal virtual CtrlM503DS100 CtrlFunk
        {
            get
            {
                return this._CtrlFunk;
            }
            // Synchronized makes the setter lock on this instance while the reference is stored.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CtrlFunk = value;
            }
        }
        internal virtual CtrlM503 ControlM503
        {
            get
            {
                return this._ControlM503;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ControlM503 = value;
            }
        }

        internal virtual CtrlDS100 ControlDS100
        {
            get
            {
                return this._ControlDS100;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ControlDS100 = value;
            }
        }
        public override bool IsPowerOn
        {
            get
            {
                return this.windowManeger.PowerOn;
            }
        }

        /// <summary>
        /// Stored as an int in the setup; the setter casts value.Value down to int.
        /// </summary>
        public override Mmsi Mmsi
        {
            get
            {
                return new Mmsi(this.renbelixSetupContainer.RenbelixSetup.MMSI);
            }
            set
            {
                this.renbelixSetupContainer.RenbelixSetup.MMSI = (int)value.Value;
            }
        }

        /// <summary>
        /// Follows the setup's IsUkw flag; the setter discards its value.
        /// </summary>
        public override bool IsOwnNumberVisible
        {
            get
            {
                return this.renbelixSetupContainer.RenbelixSetup.IsUkw;
            }
            set
            {
            }
        }

        public override bool IsCallSignVisible
        {
            get
            {
                // Always true; the setter discards its value.
                return null == null;
            }
            set
            {
            }
        }

        public override object Einstellungen
        {
            get
            {
                return this.renbelixSetupContainer.RenbelixSetup;
            }
            set
            {
                this.renbelixSetupContainer.RenbelixSetup = (ClRenbelixSetup)value;
                // Besides replacing the setup, copies the individual-call count and the MMSI into
                // the menu objects that keep their own copies, so they match the loaded settings.
                this.windowManeger.IndCallMenu.mynumblistcount = this.renbelixSetupContainer.RenbelixSetup.RufeInd.Anzahl;
                this.windowManeger.SetupMmsiInfo.myMMSI = this.renbelixSetupContainer.RenbelixSetup.MMSI;
            }
        }

        public override Atis Atis
        {
            get
            {
                return this.renbelixSetupContainer.RenbelixSetup.Atis;
            }
            set
            {
                this.renbelixSetupContainer.RenbelixSetup.Atis = value;
            }
        }

        public NewM503()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The settings container must exist before the sound object, the radio
        /// and the controller are built on it. ukwFunktion gets the controller through SetDs100
        /// only after both exist, because each refers to the other. The DISTRESS key maps its hold
        /// time to a button: 5000 ms or more gives B_DISTRESS_5S, 1000 to 4999 ms gives
        /// B_DISTRESS_1S, and anything shorter gives B_KEIN. For example, 3200 ms gives
        /// B_DISTRESS_1S.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.CtrlFunk = new CtrlM503DS100();
            this.ControlM503 = this.CtrlFunk.M503;
            this.ControlDS100 = this.CtrlFunk.DS100;
            this.SuspendLayout();
            this.CtrlFunk.Location = new Point(0, 0);
            this.CtrlFunk.Name = "CtrlFunk";
            this.Controls.Add(this.CtrlFunk);
            this.ClientSize = this.CtrlFunk.Size;
            this.InitialSize = this.Size;
            this.Name = "NewM503";
            this.Text = "M503/DS100";
            this.ResumeLayout(false);

            this.renbelixSetupContainer = new ClRenbelixSetupContainer();
            ClSoundfunktion soundFunktion = new ClSoundfunktion(this, this.renbelixSetupContainer);
            this.ukwFunktion = new UKWFunktion(this.ControlM503, this.renbelixSetupContainer, soundFunktion);
            this.windowManeger = new RenbelixController(this.ControlDS100, this, this.renbelixSetupContainer, this.ukwFunktion, soundFunktion);
            this.ukwFunktion.SetDs100(this.windowManeger);

            CtrlDS100 ds = this.ControlDS100;
            ds.Pushed_0 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit0);
            ds.Pushed_1 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit1);
            ds.Pushed_2 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit2);
            ds.Pushed_3 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit3);
            ds.Pushed_4 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit4);
            ds.Pushed_5 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit5);
            ds.Pushed_6 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit6);
            ds.Pushed_7 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit7);
            ds.Pushed_8 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit8);
            ds.Pushed_9 += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Digit9);
            ds.Pushed_Aa += (s, e) => this.DS100Taste(eUkwRenbelixButtons.KeyA);
            ds.Pushed_BS += (s, e) => this.DS100Taste(eUkwRenbelixButtons.KeyBackspace);
            ds.PushedCLR += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Clear);
            ds.PushedCALL += (s, e) => this.DS100Taste(eUkwRenbelixButtons.B_CALL);
            ds.PushedENT += (s, e) => this.DS100Taste(eUkwRenbelixButtons.Enter);
            ds.PushedCallAndEnter += (s, e) => this.DS100Taste(eUkwRenbelixButtons.B_CALL_AND_ENT);
            ds.PushedLeft += (s, e) => this.DS100Taste(eUkwRenbelixButtons.B_LINKS);
            ds.PushedRight += (s, e) => this.DS100Taste(eUkwRenbelixButtons.B_RECHTS);
            ds.PushedUp += (s, e) => this.DS100Taste(eUkwRenbelixButtons.KeyUpArrow);
            ds.PushedDown += (s, e) => this.DS100Taste(eUkwRenbelixButtons.KeyDownArrow);
            ds.DistressDown += (s, e) => this.DS100Taste(eUkwRenbelixButtons.B_DISTRESS_DOWN);
            ds.DistressUp += (s, e) => this.DS100Taste(eUkwRenbelixButtons.B_DISTRESS_UP);
            ds.PushedDistress += (s, e) => this.DS100Taste(e.TimeMs >= 5000 ? eUkwRenbelixButtons.B_DISTRESS_5S : e.TimeMs >= 1000 ? eUkwRenbelixButtons.B_DISTRESS_1S : eUkwRenbelixButtons.B_KEIN);

            this.ukwFunktion.onKanalWarteEreignis += (s, kanal) => this.WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.UkwChannelChanged, kanal));

            CtrlM503 m = this.ControlM503;
            m.PushedPower += (s, e) => this.M503Taste(eUkwRenbelixButtons.Power, this.ukwFunktion.PowerSwitch);
            m.PushedSixteen += (s, e) => this.M503Taste(eUkwRenbelixButtons.C16, this.ukwFunktion.Kanal16);
            m.PushedHiLo += (s, e) => this.M503Taste(eUkwRenbelixButtons.Hilo, this.ukwFunktion.HiLo);
            m.TurnedDreherRight += (s, e) => this.M503Taste(eUkwRenbelixButtons.Up, () => this.ukwFunktion.KanalDrehen(1));
            m.TurnedDreherLeft += (s, e) => this.M503Taste(eUkwRenbelixButtons.Down, () => this.ukwFunktion.KanalDrehen(-1));
        }

        private bool IstErlaubt(eUkwRenbelixButtons taste)
        {
            // A null list allows every key; otherwise only listed keys pass. For example, {Digit1,
            // Enter} blocks CLR.
            return this.uebergabetasten == null || Array.IndexOf(this.uebergabetasten, taste) >= 0;
        }

        private void DS100Taste(eUkwRenbelixButtons taste)
        {
            if (this.IstErlaubt(taste))
            {
                this.windowManeger.ButtonEingabe(taste);
            }
        }

        /// <summary>
        /// Radio keys run an action on ukwFunktion instead of going to the DS100 controller, but
        /// they pass through the same key filter.
        /// </summary>
        private void M503Taste(eUkwRenbelixButtons taste, Action aktion)
        {
            if (this.IstErlaubt(taste))
            {
                aktion();
            }
        }

        /// <summary>beim Schliessen aus: die Zeitgeber des DS100 halten an</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // PowerSwitch is used as a toggle (see SetIsPowerOn), so it is called only while the
            // radio is on.
            if (this.IsPowerOn)
            {
                this.ukwFunktion.PowerSwitch();
            }
            base.OnFormClosed(e);
        }

        /// <summary>das angeschlossene GPS liefert die Position des DS100</summary>
        protected override void OnNewGPSData(FunkCommon.GPS.GPSData data)
        {
            // The GPS position is converted to ClPosition and stored in the shared setup.
            // ButtonEingabe in the controller copies it into a distress call that has no position.
            this.renbelixSetupContainer.RenbelixSetup.Position = RenbelixCallConverter.PositionNew2Old(data.Position);
        }

        /// <summary>empfangene Rufe gehen an den Verteiler des DS100</summary>
        protected override void Receive(RenbelixCall ruf)
        {
            ClRenbelixCall alt = RenbelixCallConverter.New2Old(ruf);
            // A call the converter cannot map (null) is dropped, and no Aufgaben event is raised
            // for it.
            if (alt != null)
            {
                this.windowManeger.Empfange(alt);
                // The event carries the original, unconverted call.
                this.WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.RenbelixCallEmpfangen, ruf));
            }
        }

        #region IFormM503

        public void WerfeAufgabenEreignis(AufgabenEreignisEventArgs args)
        {
            // Does nothing when no handler is subscribed.
            this.ereignisHandler?.Invoke(this, args);
        }

        public void WerfeAufgabenWarteEreignis(AufgabenWarteEreignisEventArgs args)
        {
            this.warteEreignisHandler?.Invoke(this, args);
        }

        /// <summary>sendet den Ruf des DS100 an die anderen Geraete und meldet ihn den Aufgaben</summary>
        public void WerfeRenbelixCall(ref ClRenbelixCall ruf)
        {
            // The ref argument is not reassigned. The call is converted, sent through
            // OnDataSended, then reported as a sent call carrying the converted object.
            RenbelixCall call = RenbelixCallConverter.Old2New(ruf);
            this.OnDataSended(call);
            this.WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.RenbelixCallGesendet, call));
        }

        #endregion

        #region IUkwFunkGeraetAufgaben

        public event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis
        {
            add { this.ereignisHandler += value; }
            remove { this.ereignisHandler -= value; }
        }

        public event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis
        {
            add { this.warteEreignisHandler += value; }
            remove { this.warteEreignisHandler -= value; }
        }

        public Aufgaben.Interface.AufgabenGerateTyp AufgabenGerateTyp
        {
            get { return Aufgaben.Interface.AufgabenGerateTyp.Ukw; }
        }

        public bool SpeakerVisible
        {
            get { return this.ControlM503.IsSpeakerVisible; }
            set { this.ControlM503.IsSpeakerVisible = value; }
        }

        public int ActualChannel
        {
            get
            {
                return this.ukwFunktion.RENBELIX_AktChannel;
            }
            set
            {
                this.ukwFunktion.RENBELIX_SetChannel(value);
                // Setting the channel does not redraw by itself, so the display is refreshed right
                // after.
                this.ukwFunktion.DisplayRefresh();
            }
        }

        /// <summary>das M503 kennt nur die internationalen Kanaele</summary>
        public void SetChannelGroup(eKanalgruppe channelGroup)
        {
        }

        public void WerfeAlleAufgabenWarteEreignisse()
        {
            // Raises one UkwChannelChanged event carrying the current channel.
            this.WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.UkwChannelChanged, this.ActualChannel));
        }

        public int[] ErlaubteTasten
        {
            // Incoming ints are cast one by one to button values. null restores the allow-all
            // state, the same as AlleTastenErlauben.
            set { this.uebergabetasten = value == null ? null : Array.ConvertAll(value, t => (eUkwRenbelixButtons)t); }
        }

        public void AlleTastenErlauben()
        {
            this.uebergabetasten = null;
        }

        public ICollection<Src_Tutor.Aufgaben.AufgabenCollection> GetAufgabenCollectionList()
        {
            // Returns a new, empty list on each call.
            return new List<Src_Tutor.Aufgaben.AufgabenCollection>();
        }

        public void SetOnlyInternalEinstellungen(object einstellungen)
        {
            // Unlike the Einstellungen setter, this does not update the copies of the
            // individual-call count and the MMSI kept by the menus.
            this.renbelixSetupContainer.RenbelixSetup = (ClRenbelixSetup)einstellungen;
        }

        public void SetIsPowerOn(bool isPowerOn)
        {
            // PowerSwitch toggles, so it is called only when the state differs; passing the
            // current state changes nothing.
            if (this.IsPowerOn != isPowerOn)
            {
                this.ukwFunktion.PowerSwitch();
            }
        }

        #endregion

        #region ISupportSprechfunk, ISupportSprechfunkHardware

        public void SetSprechfunkEingabeControl(ISprechfunkEingabe value)
        {
            this.sprechfunkEingabe = value;
        }

        public ISprechfunkEingabe GetSprechfunkEingabeControl()
        {
            return this.sprechfunkEingabe;
        }

        public void AddSprechfunkAusgabenControl(ISprechfunkAusgabe value)
        {
        }

        public void SprechMuschelDeviceTxButtonUp()
        {
            this.ukwFunktion.RENBELIX_TX = false;
            this.ukwFunktion.DisplayRefresh();
        }

        public void SprechMuschelDeviceTxButtonDown()
        {
            // TX is shown only while the radio is on; pressing the button with the radio off
            // leaves TX false.
            this.ukwFunktion.RENBELIX_TX = this.IsPowerOn;
            this.ukwFunktion.DisplayRefresh();
        }

        public void SprechMuschelDeviceChannelUp()
        {
            // Steps of +1 and -1 match the knob handlers wired in InitializeComponent.
            this.ukwFunktion.KanalDrehen(1);
        }

        public void SprechMuschelDeviceChannelDown()
        {
            this.ukwFunktion.KanalDrehen(-1);
        }

        #endregion

        public delegate bool MMSILabelGetVisibilityDelegate();

        public delegate void MMSILabelShowDelegate(bool isVisible);

        private delegate void RenbelixCallHandler(RenbelixCall call);

        private delegate void SprechfunkDataHandler(SprechfunkDaten data);
    }
}
