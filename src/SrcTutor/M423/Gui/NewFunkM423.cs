/*
 * Radio device control for the M423 that forwards its device properties to the RadioController in
 * _object and hosts the turnKnobPanel built by InitializeComponent in the designer part.
 * Brightness and ActualChannel also touch that panel: brightness goes on to the panel's icon
 * button, and a channel change repaints the panel at once. Mmsi and Einstellungen filter what they
 * accept, and the device type is a fixed constant rather than a setting.
 */
using System;
using System.Drawing;
using Aufgaben;
using Aufgaben.Interface;
using CommonLib.Attributes;
using CommonLib.Log;
using MisaTor.Advanced;
using FunkCommon;
using FunkCommon.Sprechfunk;
using Jalrotor.Framework.Devices.Funk;
using M423.Properties;

// ReSharper disable once CheckNamespace
namespace M423.Gui
{
    [FunkModel("M423", Wave.GhzB, ModelLicence.SL, typeof(M423Res), "STR_FullRadioNameM423")]
    public partial class NewFunkM423 : BasisUkwFunkGeraet, IRadioDevice, IUkwFunkGeraetAufgaben, IFunkGeraetAufgaben, ISupportSprechfunk, ISupportSprechfunkHardware
    {
        private static readonly ILog Log = LogFactory.GetCurrentTypeLog();
        /// <summary>
        /// Receives every forwarded property except Brightness; no copies of the values are kept
        /// here.
        /// </summary>
        private readonly RadioController _object;

        public event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis;
        public event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis;

        #region IBasisFunkGeraet

        public override object Einstellungen
        {
            get { return _object.Settings; }
            // Values of any other type, null included, are ignored without error.
            set { if (value is Logic.M423Einstellungen) _object.Settings = (Logic.M423Einstellungen)value; }
        }

        /// <summary>
        /// Mmsi des Geraetes.
        /// </summary>
        public override FunkCommon.Renbelix.Mmsi Mmsi
        {
            get { return _object.Mmsi; }
            // Mmsi.Null is dropped, so setting it leaves the previous MMSI in place.
            set { if (!value.Equals(FunkCommon.Renbelix.Mmsi.Null)) _object.Mmsi = value; }
        }

        public override FunkCommon.Sprechfunk.Atis Atis
        {
            get { return _object.Atis; }
            set { _object.Atis = value; }
        }

        public override bool IsPowerOn
        {
            // Read-only: the power state is not changed through this property.
            get { return _object.IsPowerOn; }
        }

        public int Brightness
        {
            // Unlike Contrast, this bypasses the controller: the knob panel passes the value to
            // its IconButton.
            set { turnKnobPanel.Brightness = value; }
        }

        public int Contrast
        {
            set { _object.Contrast = value; }
        }

        /// <summary>
        /// Aktuelle dargestellte Seite.
        /// </summary>
        public IDisplayPage CurrentPage
        {
            get { return _object.CurrentPage; }
        }
        #endregion

        #region ISupportItu618SprechfunkAction
        public override bool IsOwnNumberVisible
        {
            get { return _object.IsOwnNumberVisible; }
            set { _object.IsOwnNumberVisible = value; }
        }
        public override bool IsCallSignVisible
        {
            get { return _object.IsCallSignVisible; }
            set { _object.IsCallSignVisible = value; }
        }

        public override bool IsSecondary
        {
            get { return _object.IsSecondary; }
            set { _object.IsSecondary = value; }
        }

        /// <summary>
        /// wird ein laufendes Gespraech angezeigt
        /// </summary>
        public bool ShowTxButtonAsPushed
        {
            get { return _object.ShowTxButtonAsPushed; }
            set { _object.ShowTxButtonAsPushed = value; }
        }

        public Rectangle MaxSprechfunkRectangle
        {
            get { return _object.MaxSprechfunkRectangle; }
        }
        #endregion

        public int[] ErlaubteTasten
        {
            // Write-only; the array reference is passed on as is.
            set { _object.ErlaubteTasten = value; }
        }

        /// <summary>
        /// Gerätetyp auf dem die App läuft
        /// </summary>
        public AufgabenGerateTyp AufgabenGerateTyp
        {
            // Always Ukw, independent of the controller and its settings.
            get { return AufgabenGerateTyp.Ukw; }
        }

        /// <summary>
        /// Sprechlautsprecher ein-/ausschalten
        /// </summary>
        public bool SpeakerVisible
        {
            get { return _object.SpeakerVisible; }
            set
            {
                _object.SpeakerVisible = value;
            }
        }

        /// <summary>
        /// der IST-Kanal wird über einer Eigenschaft gesetzt
        /// </summary>
        public int ActualChannel
        {
            get { return _object.ActualChannel; }
            set
            {
                _object.ActualChannel = value;
                // Control.Update repaints any invalidated area of the knob panel synchronously, so
                // the new channel shows without waiting for the message loop; it does not itself
                // invalidate anything.
                turnKnobPanel.Update();
            }
        }
    }

}
