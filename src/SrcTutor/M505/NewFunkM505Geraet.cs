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
    /// Aufbau und Verhalten des M505-Fensters: Frontplatte, FunkContext, Ein/Aus, Tasten, Senden und Empfangen.
    /// </summary>
    public partial class NewFunkM505
    {
        public NewFunkM505()
        {
            this.InitializeComponent();
            einstellungen.EinstellungenSetup setup = (einstellungen.EinstellungenSetup)this.Einstellungen;
            this.context = new FunkContext(this.buttonPanel, setup);
            this.context.Radio = this;
            this.context.OwnMmsi = setup.Mmsi;
            this.context.ActiveAtis = setup.Atis;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonPanel = new ButtonPanel();
            this.buttonPanel.Location = new Point(0, 24);
            this.buttonPanel.KeyPressed += this.OnKeyPressed;
            this.SuspendLayout();
            this.ClientSize = new Size(this.buttonPanel.Width, this.buttonPanel.Height + 24);
            this.InitialSize = this.Size;
            this.Controls.Add(this.buttonPanel);
            this.Text = "M505";
            this.ResumeLayout(false);
        }

        /// <summary>Das Display der Frontplatte</summary>
        internal ButtonPanel Frontplatte => this.buttonPanel;

        internal FunkContext Context => this.context;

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
                this.powerState = 1;
                this.context.PowerOn();
            }
            else
            {
                this.powerState = 0;
                this.BeleuchtungsBlinker = false;
                this.context.PowerOff();
            }
            this.context.Setup.GeraetBereitsEingeschaltet = value;
            this.WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged, value));
        }

        public void SetComponentLight(int index)
        {
            this.buttonPanel.Highlighted = index > 1;
            this.buttonPanel.Invalidate();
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

    /// <summary>Ablage der Geräteeinstellungen je Schlüssel (für die Laufzeit des Programms)</summary>
    internal static class SettingsStoreExtension
    {
        private static readonly Dictionary<string, object> werte = new Dictionary<string, object>();

        internal sealed class Store
        {
            public object Read(string key, object standard)
            {
                if (!werte.TryGetValue(key, out object wert) || wert == null)
                {
                    werte[key] = wert = standard;
                }
                return wert;
            }

            public void Write(string key, object wert)
            {
                werte[key] = wert;
            }
        }

        internal static Store SettingsStore(this BasisFunkGeraet geraet)
        {
            return new Store();
        }
    }
}

namespace M505.AppSettings
{
    /// <summary>Größe des Bildschirms, auf dem die Geräte liegen</summary>
    internal static class Settings
    {
        internal static int DisplayWidth => System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;

        internal static int DisplayHeigth => System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
    }
}
