using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Aufgaben;
using Aufgaben.Interface;
using CommonLib.Attributes;
using MisaTor.Advanced;
using MisaTor.PaintControls;
using MisaTor.PaintControls.Fachlich;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using HC4500.Logic;
using HC4500.Properties;
using HC4500.Settings;
using Jalrotor.Framework.Devices;
using Jalrotor.Framework.Devices.Funk;
using Microsoft.Win32;

namespace HC4500
{
    [FunkModel("HC4500B", CommonLib.Attributes.Wave.Ukw, CommonLib.Attributes.ModelLicence.MGV, typeof(Resources), "STR_FullRadioNameHC4500B")]
    public partial class FunkHC4500B : BasisUkwFunkGeraet, IRadioDevice, ISupportSprechfunkHardware, ISupportSprechfunk, IFunkGeraetAufgaben
    {
        private readonly DeviceSession _hc4500Steuerung;

        private EventHandler<AufgabenEreignisEventArgs> _aufgabenEreignis;
        private EventHandler<AufgabenWarteEreignisEventArgs> _aufgabenWarteEreignis;

        private DeviceStatusPanel ctrlHC4500B;
        private CtrlPrinter ctrlPrinter;
        private MisaTor.Advanced.IconicButton laPrint;
        private ContextMenuStrip menuSpeaker;
        private ToolStripMenuItem contextMenuSpeakerNormal;
        private ToolStripMenuItem contextMenuSpeakerHigh;

        private const float DialogButtonFontSize = 0.65f;

        /// <summary>
        /// Ist ein spezielles und aktuelles Testobjekt vorhanden
        /// </summary>
        protected readonly object TestObject;

        #region Properties

        public override object Einstellungen
        {
            get { return _hc4500Steuerung.Settings; }
            set { _hc4500Steuerung.Settings = (Hc4500Settings)value; }
        }

        public override bool IsSecondary { get; set; }

        public override Mmsi Mmsi { get; set; }

        public override bool IsOwnNumberVisible { get; set; }

        public override bool IsCallSignVisible { get; set; }

        public override bool IsPowerOn { get { return ctrlHC4500B.IsSelected; } }

        /// <summary>
        /// The push to talk button is pushed
        /// </summary>
        public bool IsPtt { get; set; }

        /// <summary>
        /// push to talk button shows up as pushed
        /// </summary>
        public bool PttShowAsPushed { get; set; }

        public bool IsHookOn { get; set; }

        /// <summary>
        /// LED Tx on
        /// </summary>
        public bool TxLED { get; set; }

        /// <summary>
        /// RENBELIX Call LED
        /// </summary>
        public bool CallLED { get; set; }

        /// <summary>
        /// RENBELIX Alarm LED
        /// </summary>
        public bool AlarmLED { get; set; }

        public float Volume { get; set; }

        /// <summary>
        /// Contrast
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Contrast { get; set; }

        /// <summary>
        /// Beleuchtung
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float Brightness { get; set; }

        /// <summary>
        /// allow keyboard input
        /// </summary>
        public bool AllowKeyboard { get; set; }

        public CtrlPrinter UiPrinter { get { return ctrlPrinter; } }

        private bool IsPrinterShown { get; set; }

        private System.Drawing.Rectangle DisplayArea { get; }

        #endregion

        #region Constructor and Destructor

        public FunkHC4500B()
        {
            TestObject = null;

            InitializeComponent();

            _hc4500Steuerung = new DeviceSession(Audio, this);

            this.Contrast = 100;
        }

        public override void Release()
        {
            base.Release();
        }
        #endregion

        #region Aufgaben
        /// <summary>
        /// Gibt den Typ des Aufgaben-Gerätes zurück
        /// </summary>
        public AufgabenGerateTyp AufgabenGerateTyp
        {
            get { return AufgabenGerateTyp.GwKw; }
        }
        /// <summary>
        /// Ereignis das ausgelöst wird wenn eine Aufgabe-Meldung erzeugt wird
        /// </summary>
        public event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis
        {
            add { _aufgabenEreignis += value; }
            remove { _aufgabenEreignis -= value; }
        }

        /// <summary>
        /// Ereignis das ausgelöst wird wenn von außen ein Warteereignis gesetzt wird
        /// </summary>
        public event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis
        {
            add { _aufgabenWarteEreignis += value; }
            remove { _aufgabenWarteEreignis -= value; }
        }

        /// <summary>
        /// Die zulässigen Tasten die auf dem Gerät zu drücken sind.
        /// </summary>
        public int[] ErlaubteTasten { get; set; }

        #endregion
    }
}
