using CommonLib.Attributes;
using FunkCommon;
using FunkCommon.Sprechfunk;
using Jalrotor.Framework.Devices;
using System;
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

        private EventHandler<AufgabenEreignisEventArgs> _aufgabenEreignis;
        private EventHandler<AufgabenWarteEreignisEventArgs> _aufgabenWarteEreignis;

        private System.ComponentModel.IContainer components;
        private RadioControlsPanel guiM330Panel;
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
            get;
        }

        public int Brightness {
            private get;
            set;
        }

        public int Contrast {
            private get;
            set;
        }        

        public IDisplayPage CurrentPage {
            get;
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
                return AufgabenGerateTyp.FunkStation;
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
            if (!this.IsPowerOn) {
                return new AufgabenWarteEreignisEventArgs(aufgaben_ereignis, System.Drawing.Color.Blue, "Standby", System.Drawing.Color.White);
            }

            return new AufgabenWarteEreignisEventArgs(aufgaben_ereignis, System.Drawing.Color.White, "Betrieb", System.Drawing.Color.Black);
        }

        /// <summary>
        /// MEldet Aufgabensystem allgemeine ereignisse an.
        /// </summary>
        public event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis {
            add {
                this._aufgabenEreignis = value;
            }
            remove {
                this._aufgabenEreignis = null;
            }
        }

        /// <summary>
        /// Ruft die Warteereignisse an Aufgabensystem ab und entfernt diese.
        /// </summary>
        public event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis {
            add {
                this._aufgabenWarteEreignis = value;
            }
            remove {
                this._aufgabenWarteEreignis = null;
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
    }
}
