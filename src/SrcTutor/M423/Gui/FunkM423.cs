/*
 * Radio device control for the M423 that keeps no device state of its own: every property except
 * AufgabenGerateTyp forwards to the RadioController in _object, so reads and writes reach the
 * controller directly and take effect there. Only two setters filter their input, Mmsi and
 * Einstellungen, and several properties are write-only and cannot be read back. The device type
 * comes from a shared static setting rather than from the controller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Aufgaben;
using Aufgaben.Interface;
using CommonLib.Log;
using MisaTor.Advanced;
using FunkCommon;
using FunkCommon.Sprechfunk;
using Jalrotor.Framework.Devices.Funk;

// ReSharper disable once CheckNamespace
namespace M423.Gui
{
    public class FunkM423 : BasisUkwFunkGeraet, IUkwFunkGeraetAufgaben, IFunkGeraetAufgaben, ISupportSprechfunk, ISupportSprechfunkHardware, IRadioDevice
    {
        private static readonly ILog Log = LogFactory.GetCurrentTypeLog();
        private readonly RadioController _object;
        private IContainer components;
        private ScaleControl scaleControl;
        private Panel panel;
        private Label label;
        private Timer timer;

        /// <summary>
        /// Mmsi des Geraetes.
        /// </summary>
        public override FunkCommon.Renbelix.Mmsi Mmsi
        {
            get { return _object.Mmsi; }
            // A value equal to Mmsi.Null is ignored, so the controller keeps its previous MMSI
            // instead of being cleared.
            set { if (!value.Equals(FunkCommon.Renbelix.Mmsi.Null)) _object.Mmsi = value; }
        }

        public override FunkCommon.Sprechfunk.Atis Atis
        {
            get { return _object.Atis; }
            set { _object.Atis = value; }
        }

        public override bool IsPowerOn
        {
            // No setter: the power state cannot be changed through this property.
            get { return _object.IsPowerOn; }
        }

        public int Brightness
        {
            // Write-only: the value goes straight to the controller with no range check here.
            set { _object.Brightness = value; }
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

        public override bool IsOwnNumberVisible
        {
            get { return _object.IsOwnNumberVisible; }
            set { _object.IsOwnNumberVisible = value; }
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

        public override object Einstellungen
        {
            get { return _object.Settings; }
            // Anything that is not an M423Einstellungen, including null, is silently ignored and
            // the current settings stay.
            set { if (value is Logic.M423Einstellungen) _object.Settings = (Logic.M423Einstellungen)value; }
        }

        public int[] ErlaubteTasten
        {
            // Write-only list of key codes handed to the controller; this setter passes the array
            // reference, not a copy.
            set { _object.ErlaubteTasten = value; }
        }

        /// <summary>
        /// Gerätetyp auf dem die App läuft
        /// </summary>
        public AufgabenGerateTyp AufgabenGerateTyp
        {
            // Read from a shared static setting, not from the controller, so every instance
            // reports the same type.
            get { return FunkCommon.Aufgaben.GerateTyp.GeraeteTyp; }
        }

        public event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis;
        public event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis;

        /// <summary>
        /// Sprechlautsprecher ein-/ausschalten
        /// </summary>
        public bool SpeakerVisible
        {
            get { return _object.SpeakerVisible; }
            set { _object.SpeakerVisible = value; }
        }

        /// <summary>
        /// der IST-Kanal wird über einer Eigenschaft gesetzt
        /// </summary>
        public int ActualChannel
        {
            get { return _object.ActualChannel; }
            set { _object.ActualChannel = value; }
        }
    }
}
