using System;
using System.Collections.Generic;
using System.Linq;
using Aufgaben;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using HC4500.Logic;
using MisaTor.Advanced;
using MisaTor.PaintControls.FunkAccessories;
using Src_Tutor.Aufgaben;

namespace HC4500
{
    /// <summary>
    /// Das HC4500B-Fenster: Bedienteil (<see cref="DeviceStatusPanel"/>, Ein/Aus), Drucker, Lautsprechermenü und die
    /// Schnittstellen zu Aufgaben, Sprechfunk und Hörer. Die Steuerung ist <see cref="DeviceSession"/>.
    /// </summary>
    public partial class FunkHC4500B
    {
        private ISprechfunkEingabe _sprechfunkEingabe;
        private IDisplayPage _currentPage;

        /// <summary>Die Sprechfunkausgaben des Geräts (Empfang)</summary>
        private List<ISprechfunkAusgabe> Audio { get; } = new List<ISprechfunkAusgabe>();

        public CommonLib.RadioPainter RadioPainter { get; set; }

        public int SelectedIdentTab { get; set; }

        /// <summary>Das Gerät ist das ausgewählte (aktive) Fenster geworden</summary>
        public event RadioItemHandler Selected;

        /// <summary>Das Gerät ist nicht mehr das ausgewählte Fenster</summary>
        public event RadioItemHandler Deselected;

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            Selected?.Invoke(this, e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Deselected?.Invoke(this, e);
        }

        private void DeviceLibrary_Selected(object sender, EventArgs e)
        {
            AllowKeyboard = true;
        }

        private void DeviceLibrary_Deselected(object sender, EventArgs e)
        {
            AllowKeyboard = false;
        }

        private void ctrlHC4500B_ActionRequested(ActionHC4500 action)
        {
            if (ErlaubteTasten != null && !ErlaubteTasten.Contains((int)action))
            {
                return;
            }
            _hc4500Steuerung.HandleAction(action);
            _aufgabenEreignis?.Invoke(this, new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.TasteGedrueckt, action.ToString(), action));
        }

        /// <summary>Zeigt bzw. verbirgt den Drucker</summary>
        private void laPrint_Click(object sender, EventArgs e)
        {
            IsPrinterShown = !ctrlPrinter.Visible;
            ctrlPrinter.Visible = IsPrinterShown;
            _hc4500Steuerung.Settings.ShowPrinter = IsPrinterShown;
        }

        /// <summary>Lautsprecher normal bzw. laut</summary>
        private void contextMenuSpeaker_Click(object sender, EventArgs e)
        {
            contextMenuSpeakerNormal.Checked = sender == contextMenuSpeakerNormal;
            contextMenuSpeakerHigh.Checked = sender == contextMenuSpeakerHigh;
            Volume = contextMenuSpeakerHigh.Checked ? 1f : 0.5f;
        }

        public override void ReceiveData(object data)
        {
            if (data is GwKwRenbelixCall call)
            {
                if (Visible)
                {
                    _hc4500Steuerung.HandleRenbelixCall(call);
                }
                return;
            }
            base.ReceiveData(data);
        }

        #region IRadioDevice

        public void SetLEDs(bool power, bool tx, bool call)
        {
            TxLED = power && tx;
            CallLED = power && call;
            ctrlHC4500B.Invalidate();
        }

        public void SetDisplayIsPowerOn(bool on)
        {
            ctrlHC4500B.IsSelected = on;
            ctrlPrinter.Printer.IsPower = on;
            ctrlHC4500B.Invalidate();
            _aufgabenEreignis?.Invoke(this, new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged, on));
        }

        /// <summary>Die gezeigte Seite darf neu zeichnen, die vorige nicht mehr</summary>
        public void ShowPage(IDisplayPage page)
        {
            if (_currentPage != null)
            {
                _currentPage.AllowRepaint = false;
            }
            _currentPage = page;
            if (page != null)
            {
                page.AllowRepaint = true;
                page.Invalidate();
            }
        }

        public FunkHC4500B AsWinForm()
        {
            return this;
        }

        #endregion

        #region IFunkGeraetAufgaben

        public void WerfeAlleAufgabenWarteEreignisse()
        {
            _aufgabenEreignis?.Invoke(this, new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged, IsPowerOn));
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
            if (einstellungen is Settings.Hc4500Settings settings)
            {
                _hc4500Steuerung.Settings = settings;
            }
        }

        public void SetIsPowerOn(bool isPowerOn)
        {
            _hc4500Steuerung.SetPower(isPowerOn);
        }

        #endregion

        #region Sprechfunk

        public void SetSprechfunkEingabeControl(ISprechfunkEingabe value)
        {
            _sprechfunkEingabe = value;
        }

        public ISprechfunkEingabe GetSprechfunkEingabeControl()
        {
            return _sprechfunkEingabe;
        }

        public void AddSprechfunkAusgabenControl(ISprechfunkAusgabe value)
        {
            Audio.Add(value);
        }

        public void SprechMuschelDeviceTxButtonUp()
        {
            ctrlHC4500B_ActionRequested(ActionHC4500.MicTx_Up);
        }

        public void SprechMuschelDeviceTxButtonDown()
        {
            ctrlHC4500B_ActionRequested(ActionHC4500.MicTx_Down);
        }

        public void SprechMuschelDeviceChannelUp()
        {
            _hc4500Steuerung.SelectChannel(1);
        }

        public void SprechMuschelDeviceChannelDown()
        {
            _hc4500Steuerung.SelectChannel(-1);
        }

        #endregion
    }
}
