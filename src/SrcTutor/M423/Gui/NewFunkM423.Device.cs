using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Aufgaben;
using FunkCommon;
using FunkCommon.Sprechfunk;
using MisaTor.Advanced;
using Src_Tutor.Aufgaben;

namespace M423.Gui
{
    /// <summary>
    /// Aufbau des Fensters (Bedienfeld mit Anzeige) und die Schnittstellen, die an <see cref="RadioController"/> gehen.
    /// </summary>
    public partial class NewFunkM423
    {
        private readonly M423Display display;
        private readonly MmsiDisplayLabel mmsiLabel;
        private ISprechfunkEingabe sprechfunkEingabe;
        private readonly List<ISprechfunkAusgabe> sprechfunkAusgaben = new List<ISprechfunkAusgabe>();

        public NewFunkM423()
        {
            InitializeComponent();
            display = new M423Display { Location = new Point(36, 24) };
            turnKnobPanel.Controls.Add(display);
            mmsiLabel = new MmsiDisplayLabel { Location = new Point(display.Left, display.Bottom + 8), AutoSize = true, ForeColor = Color.White, BackColor = Color.Transparent, Visible = false };
            turnKnobPanel.Controls.Add(mmsiLabel);
            ClientSize = new Size(display.Right + 36, display.Bottom + 96);
            _object = new RadioController(this, display);
            turnKnobPanel.ActionRaised += _object.HandleAction;
        }

        #region IRadioDevice

        public void ShowPage(IDisplayPage page)
        {
            display.ShowPage(page);
        }

        /// <summary>
        /// eigene MMSI unter der Anzeige (leer: keine)
        /// </summary>
        public void SetMmsiLabel(string text)
        {
            mmsiLabel.Text = text;
            mmsiLabel.Visible = !string.IsNullOrEmpty(text);
        }

        public void WerfeAufgabenEreignis(AufgabenEreignisEventArgs e)
        {
            AufgabenEreignis?.Invoke(this, e);
        }

        public void WerfeAufgabenWarteEreignis(AufgabenWarteEreignisEventArgs e)
        {
            AufgabenWarteEreignis?.Invoke(this, e);
        }

        public Form AsWinForm()
        {
            return this;
        }

        public void SetIsPowerOn(bool isPowerOn, bool werfeEreignis)
        {
            _object.SetPower(isPowerOn, werfeEreignis);
        }

        #endregion

        #region IFunkGeraetAufgaben

        public void SetIsPowerOn(bool isPowerOn)
        {
            _object.SetPower(isPowerOn, true);
        }

        /// <summary>
        /// meldet den Zustand (ein/aus, Kanal), auf den Aufgaben warten
        /// </summary>
        public void WerfeAlleAufgabenWarteEreignisse()
        {
            WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged, IsPowerOn));
            WerfeAufgabenEreignis(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.UkwChannelChanged, ActualChannel));
        }

        public void AlleTastenErlauben()
        {
            ErlaubteTasten = null;
        }

        public ICollection<AufgabenCollection> GetAufgabenCollectionList()
        {
            return new List<AufgabenCollection>();
        }

        public void SetOnlyInternalEinstellungen(object einstellungen)
        {
            Einstellungen = einstellungen;
        }

        public void SetChannelGroup(eKanalgruppe channelGroup)
        {
            _object.Kanalgruppe = channelGroup;
        }

        #endregion

        #region ISupportSprechfunk(Hardware)

        public void SetSprechfunkEingabeControl(ISprechfunkEingabe value)
        {
            sprechfunkEingabe = value;
        }

        public ISprechfunkEingabe GetSprechfunkEingabeControl()
        {
            return sprechfunkEingabe;
        }

        public void AddSprechfunkAusgabenControl(ISprechfunkAusgabe value)
        {
            sprechfunkAusgaben.Add(value);
        }

        public void SprechMuschelDeviceTxButtonUp()
        {
            _object.HandleAction(ActionM423.MicTx_Up);
        }

        public void SprechMuschelDeviceTxButtonDown()
        {
            _object.HandleAction(ActionM423.MicTx_Down);
        }

        public void SprechMuschelDeviceChannelUp()
        {
            _object.HandleAction(ActionM423.MicChUp);
        }

        public void SprechMuschelDeviceChannelDown()
        {
            _object.HandleAction(ActionM423.MicChDown);
        }

        #endregion
    }
}
