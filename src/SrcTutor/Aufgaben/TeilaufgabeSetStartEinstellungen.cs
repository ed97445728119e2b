/*
 * System sub-task that puts the training device into its starting state and completes as soon as
 * it starts. Start applies handset visibility and channel group to devices implementing
 * IUkwFunkGeraetAufgaben. It applies the MMSI to BasisUkwFunkGeraet devices when one is
 * configured, and the power state to every device. It then returns Erfuellt, and HandleEvent
 * ignores all events.
 */
using CommonLib;
using CommonLib.Log;
using MisaTor;
using FunkCommon;
using FunkCommon.Renbelix;
using Sound;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeSetStartEinstellungen : TeilAufgabe
    {
        private static readonly ILog Log = LogFactory.Create(typeof(TeilAufgabeSetStartEinstellungen));

        public const String AufgabenTypeName = "Anfangseinstellungen setzen";
        private const String Category_Einstellungen = "Einstellungen";

        public override bool IsUserTeilaufgabe { get { return false; } }

        /// <summary>
        /// A null value leaves the device's existing MMSI unchanged.
        /// </summary>
        [Description("Geräte-MMSI. MMSI des Funkgerätes mit dem Benutzer die Aufgaben bearbeitet")]
        [Category(Category_Einstellungen)]
        [DisplayName("MMSI des Übungsgerätes")]
        [DataMember]
        public Mmsi GeraeteMMSI { get; set; }

        [Description("Soll das Handmikrofon/die Sprechmuschel angezeigt werden. Sinnvoll, wenn in dieser Aufgabe Sprechfunkmeldungen versendet werden.")]
        [Category(Category_Einstellungen)]
        [DisplayName("Handmikrofon Sichtbar?")]
        [DataMember]
        public bool IsHandmikrofonSichtbar { get; set; }

        [Description("Ist das Funkgerät zu Beginn der Aufgabe eingeschaltet?")]
        [Category(Category_Einstellungen)]
        [DisplayName("Funkgerät eingeschaltet?")]
        [DataMember]
        public bool IsPowerOn { get; set; }

        [Description("In welchem Modus arbeitet das Funkgerät zu Beginn.")]
        [Category(Category_Einstellungen)]
        [DisplayName("Kanalgruppe")]
        [DataMember]
        public eKanalgruppe ChannelGroup { get; set; }

        [DataMember]
        public bool IsNameAndCallSignVisible { get; set; }

        [DataMember]
        public bool IsMmsiLabelVisible { get; set; }

        [DataMember]
        public String Shipname { get; set; }

        [DataMember]
        public String CallSign { get; set; }

        [Description("GPS-Alarm aktiv lassen? Standardmäßig wird der GPS-Alarm (z. B. „No GPS Position“) in der Übung ausgeschaltet. Nur für Funkgeräte mit GPS-Alarm.")]
        [Category(Category_Einstellungen)]
        [DisplayName("GPS-Alarm aktivieren?")]
        [DataMember]
        public Boolean ActivateGPSAlarm { get; set; }

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            base.Start(ausfuehrung);
            var geraet = ausfuehrung.Geraet;
            var ukw = geraet as IUkwFunkGeraetAufgaben;
            // Devices without this interface skip both handset visibility and channel group
            // without failing. TeilAufgabeSetSpeaker, by contrast, fails in that case.
            if (ukw != null)
            {
                ukw.SpeakerVisible = IsHandmikrofonSichtbar;
                ukw.SetChannelGroup(ChannelGroup);
            }
            var basis = geraet as BasisUkwFunkGeraet;
            // Both conditions are needed. Other device types get no MMSI here, and a null
            // GeraeteMMSI would otherwise overwrite the device's MMSI.
            if (basis != null && GeraeteMMSI != null)
                basis.Mmsi = GeraeteMMSI;
            // Applied to every device type, regardless of the casts above. The sub-task then
            // completes at once, with no user action to wait for.
            geraet.SetIsPowerOn(IsPowerOn);
            return Erfuellt();
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return null;
        }
    }
}
