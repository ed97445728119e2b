/*
 * Prepares the device at the start of an exercise rather than grading the operator. Start applies
 * the printer power and reset, a file-system reset and the device power state. It then returns a
 * result marked as done without grading. HandleEvent therefore never produces a result. The name,
 * call-sign, number and visibility values are stored and serialized, but Start does not apply
 * them.
 */
using System;
using System.Runtime.Serialization;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Brasavio;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeSetBrasavioStartEinstellungen : TeilAufgabe
    {

        private static readonly ILog Log = LogFactory.Instance.GetLog(typeof( TeilAufgabeSetBrasavioStartEinstellungen));

        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Anfangseinstellungen setzen";

        /// <summary> 
        /// Name und CallSign im Echotest ist sichtbar
        /// </summary>
        private bool isNameAndCallSignVisible;

        /// <summary> 
        /// Nummer im Attributes-test ist sichtbar
        /// </summary>
        private bool isNumberVisible;

        /// <summary> 
        /// Brasavio Nummer
        /// </summary>
        private string brasavioNumber;

        /// <summary> 
        /// Schiffsname im Echotest
        /// </summary>
        private string shipname;

        /// <summary> 
        /// Rufzeichen im Echotest
        /// </summary>
        private string callSign;

        /// <summary> 
        /// Drucker ist an
        /// </summary>
        private bool isPrinterOn;

        /// <summary>
        /// When true, and the device supports printers, the printer is reset after its power state
        /// has been applied.
        /// </summary>
        private bool isPrinterReset;

        /// <summary> 
        /// Filesystem wurde zurück gesetzt
        /// </summary>
        private bool isFilesystemReset;

        /// <summary> 
        /// Gerät ist an
        /// </summary>
        private bool isGeraetPowerOn;

        public override bool IsUserTeilaufgabe => true;

        [DataMember]
        public bool IsNameAndCallSignVisible
        {
            get { return this.isNameAndCallSignVisible; }
            set { this.isNameAndCallSignVisible = value; }
        }

        [DataMember]
        public bool IsNumberVisible
        {
            get { return this.isNumberVisible; }
            set { this.isNumberVisible = value; }
        }

        [DataMember]
        public string BrasavioNumber
        {
            get { return this.brasavioNumber; }
            set { this.brasavioNumber = value; }
        }

        [DataMember]
        public string Shipname
        {
            get { return this.shipname; }
            set { this.shipname = value; }
        }

        [DataMember]
        public string CallSign
        {
            get { return this.callSign; }
            set { this.callSign = value; }
        }

        [DataMember]
        public bool IsPrinterOn
        {
            get { return this.isPrinterOn; }
            set { this.isPrinterOn = value; }
        }

        [DataMember]
        public bool IsPrinterReset
        {
            get { return this.isPrinterReset; }
            set { this.isPrinterReset = value; }
        }

        [DataMember]
        public bool IsFilesystemReset
        {
            get { return this.isFilesystemReset; }
            set { this.isFilesystemReset = value; }
        }

        [DataMember]
        public bool IsGeraetPowerOn
        {
            get { return this.isGeraetPowerOn; }
            set { this.isGeraetPowerOn = value; }
        }

        /// <summary>
        /// Order of steps: base start, then printer power and optional reset, then optional
        /// file-system reset, and device power last.
        /// </summary>
        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            // The base result is discarded, because this sub-task always reports its own fixed
            // result below.
            base.Start(ausfuehrung);
            var geraet = ausfuehrung.Geraet;
            // Devices without printer support skip both printer power and printer reset.
            var printer = geraet as Aufgaben.Teilaufgaben.IAufgabePrinterSupport;
            if (printer != null)
            {
                // Power is set before the reset, so a reset is issued with the printer already in
                // its requested state.
                printer.SetPrinterPower(IsPrinterOn);
                if (IsPrinterReset)
                    printer.ResetPrinter();
            }
            // The reset runs only when requested and when the device supports it; otherwise the
            // null-conditional call does nothing.
            if (IsFilesystemReset)
                (geraet as Aufgaben.Teilaufgaben.IAufgabeFilesystemSupport)?.ResetFilesystem();
            // Switches the device on or off according to IsGeraetPowerOn.
            geraet.SetIsPowerOn(IsGeraetPowerOn);
            // Completes immediately at start with ErledigtAberOhneBewertung, so the exercise does
            // not wait for operator events here.
            return new AufgabenResultat(this, Aufgaben.Ausfueherung.eTeilaufgabenResult.ErledigtAberOhneBewertung);
        }

        /// <summary>
        /// No event changes the outcome, because the sub-task has already finished in Start.
        /// </summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return null;
        }
    }
}
