using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Aufgaben;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using Src_Tutor.Aufgaben;

namespace M505
{
    /// <summary>
    /// Aufbau und Verhalten des älteren M505-Fensters: Display und Tasten als MisaTor-Steuerelemente.
    /// </summary>
    public partial class FunkM505
    {
        public FunkM505()
        {
            this.InitializeComponent();
            einstellungen.EinstellungenSetup setup = (einstellungen.EinstellungenSetup)this.Einstellungen;
            this.context = new FunkContext(this.Screen, setup);
            this.context.Radio = this;
            this.context.OwnMmsi = setup.Mmsi;
            this.context.ActiveAtis = setup.Atis;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.Screen = new MisaTor.Display { Location = new Point(150, 30), Size = new Size(270, 164), Font = new Font(FontFamily.GenericMonospace, 9f) };
            this.Controls.Add(this.Screen);
            this.buttons = new List<MisaTor.BaseButton>();
            this.commonButton1 = this.NeueTaste(15, 30, eM505Ereignis.Power_1s);
            this.commonButton2 = this.NeueTaste(15, 70, eM505Ereignis.HL);
            this.commonButton3 = this.NeueTaste(15, 110, eM505Ereignis.C16);
            this.commonButton4 = this.NeueTaste(80, 30, eM505Ereignis.Scan);
            this.commonButton5 = this.NeueTaste(80, 70, eM505Ereignis.Dial);
            this.commonButton6 = this.NeueTaste(80, 110, eM505Ereignis.Hail);
            this.commonButton7 = this.NeueTaste(80, 150, eM505Ereignis.IC);
            this.commonButton8 = this.NeueTaste(440, 30, eM505Ereignis.Up);
            this.commonButton9 = this.NeueTaste(440, 70, eM505Ereignis.Down);
            this.commonButton10 = this.NeueTaste(440, 110, eM505Ereignis.Menu);
            this.commonButton11 = this.NeueTaste(500, 30, eM505Ereignis.Clr);
            this.commonButton12 = this.NeueTaste(500, 70, eM505Ereignis.Enter);
            this.commonButton13 = this.NeueTaste(15, 150, eM505Ereignis.Scan_1s);
            this.commonButton14 = this.NeueTaste(440, 150, eM505Ereignis.Dial_1s);
            this.commonButton1.IsPowerButton = true;
            this.distressButton = new MisaTor.DistressButton { Location = new Point(500, 150), Size = new Size(50, 30), BackColor = Color.DarkRed };
            this.timer1 = new Timer(this.components) { Interval = 100 };
            this.timer1.Tick += (s, e) =>
            {
                this.tickCount++;
                if (this.tickCount == 10)
                {
                    this.OnKeyPressed(eM505Ereignis.Distress_1PlusSec);
                }
                else if (this.tickCount == 50)
                {
                    this.OnKeyPressed(eM505Ereignis.Distress_5s);
                }
            };
            this.distressButton.MouseDown += (s, e) => { this.tickCount = 0; this.timer1.Start(); this.OnKeyPressed(eM505Ereignis.Distress_ButtonDown); };
            this.distressButton.MouseUp += (s, e) => { this.timer1.Stop(); this.OnKeyPressed(eM505Ereignis.Distress_ButtonUp); };
            this.Controls.Add(this.distressButton);
            this.buttons.Add(this.distressButton);
            this.ClientSize = new Size(560, defaultHeight + 24);
            this.InitialSize = this.Size;
            this.Text = "M505";
            this.ResumeLayout(false);
        }

        private MisaTor.CommonButton NeueTaste(int x, int y, eM505Ereignis ereignis)
        {
            MisaTor.CommonButton taste = new MisaTor.CommonButton { Location = new Point(x, y), Size = new Size(50, 30), BackColor = Color.DimGray };
            taste.MyMouseClickedEvent += (s, e) => this.OnKeyPressed(ereignis);
            this.Controls.Add(taste);
            this.buttons.Add(taste);
            return taste;
        }

        private void OnKeyPressed(eM505Ereignis ereignis)
        {
            if (ereignis == eM505Ereignis.Power_1s)
            {
                this.SetPower(!this.IsPowerOn);
                return;
            }
            if (this.IsPowerOn)
            {
                this.context.PushButton(ereignis);
                this.WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.TasteGedrueckt, ereignis.ToString(), ereignis));
            }
        }

        public void SetPower(bool value)
        {
            if (value == this.IsPowerOn)
            {
                return;
            }
            if (value)
            {
                this.powerOn = true;
                this.context.PowerOn();
            }
            else
            {
                this.powerOn = false;
                this.BeleuchtungsBlinker = false;
                this.context.PowerOff();
            }
            this.context.Setup.GeraetBereitsEingeschaltet = value;
            this.WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged, value));
        }

        public void SetComponentLight(int index)
        {
            this.Screen.BackColor = index > 1 ? Color.FromArgb(255, 176, 110) : Color.FromArgb(150, 110, 70);
        }

        public void OnDataSendedInternal(object sender)
        {
            this.OnDataSended(sender);
        }

        public void WerfeAufgabenEreignis(AufgabenEreignisEventArgs e)
        {
            this.aufgabenEreignis?.Invoke(this, e);
        }

        public void WerfeAufgabenWarteEreignis(AufgabenWarteEreignisEventArgs e)
        {
            this.aufgabenWarteEreignis?.Invoke(this, e);
        }

        public BasisFunkGeraet AsWinForm()
        {
            return this;
        }

        protected override void Receive(RenbelixCall ruf)
        {
            this.context.Empfange(ruf);
        }

        protected override void Receive(SprechfunkDaten meldung)
        {
            this.context.Voice.Empfange(meldung, this.displayBounds);
        }

        public void WerfeAlleAufgabenWarteEreignisse()
        {
            this.WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged, this.IsPowerOn));
            this.WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.UkwChannelChanged, this.context.ChannelNumber));
        }

        public void AlleTastenErlauben()
        {
            this.context.PendingKeys = null;
        }

        public ICollection<AufgabenCollection> GetAufgabenCollectionList()
        {
            return new List<AufgabenCollection>();
        }

        public void SetOnlyInternalEinstellungen(object einstellungen)
        {
            if (einstellungen is M505.einstellungen.EinstellungenSetup setup)
            {
                this.context.Setup = setup;
                this.context.BeobachteEinstellungen();
                this.context.OwnMmsi = setup.Mmsi;
                this.context.ActiveAtis = setup.Atis;
            }
        }

        public void SetIsPowerOn(bool isPowerOn)
        {
            this.SetPower(isPowerOn);
        }

        public void SetChannelGroup(eKanalgruppe channelGroup)
        {
            this.context.Setup.ChannelGroup = channelGroup;
        }

        public void SetSprechfunkEingabeControl(ISprechfunkEingabe value)
        {
            this.context.Voice.VoiceInput = value;
        }

        public ISprechfunkEingabe GetSprechfunkEingabeControl()
        {
            return this.context.Voice.VoiceInput;
        }

        public void AddSprechfunkAusgabenControl(ISprechfunkAusgabe value)
        {
            this.context.Voice.AddAusgabe(value);
        }

        public void SprechMuschelDeviceTxButtonUp()
        {
            this.OnKeyPressed(eM505Ereignis.Ptt_Up);
        }

        public void SprechMuschelDeviceTxButtonDown()
        {
            this.OnKeyPressed(eM505Ereignis.Ptt_Down);
        }

        public void SprechMuschelDeviceChannelUp()
        {
            this.OnKeyPressed(eM505Ereignis.Mic_Up);
        }

        public void SprechMuschelDeviceChannelDown()
        {
            this.OnKeyPressed(eM505Ereignis.Mic_Down);
        }
    }
}
