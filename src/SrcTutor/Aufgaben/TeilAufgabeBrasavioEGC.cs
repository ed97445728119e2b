/*
 * Checks EGC receiver settings. TeilAufgabeEgcSettingsConfiguration holds the required switches
 * and text values. The device reports its settings as an instance of the same type in a
 * BrasavioEgcEinstellungen event. HandleEvent compares the reported instance with the required one
 * property by property through reflection. Because of this, any public property added to the
 * configuration class joins the comparison without further code.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using CommonLib;
using CommonLib.Generics;

namespace Aufgaben
{
    /// <summary>
    /// Plain settings bag. The GenericTypeConverter lets it expand as a nested object in the
    /// property editor, and the same type is used for both the requirement and the reported state.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter<TeilAufgabeEgcSettingsConfiguration>))]
    public class TeilAufgabeEgcSettingsConfiguration
    {
        public bool EgcOnly { get; set; }

        /// <summary>
        /// Zusätzliche NAVAREA
        /// </summary>
        public bool AdditionalNAVAREA { get; set; }

        /// <summary>
        /// Zusätzliche NAVAREA Wert
        /// </summary>
        public string AdditionalNAVAREAValue { get; set; }


        public bool SystemMessages { get; set; }

        public bool SafetyNet { get; set; }

        public string CoastalWarningAreas { get; set; }

        public bool NavWarnings { get; set; }

        public bool MetWarnings { get; set; }

        public bool IceReports { get; set; }

        public bool SAR { get; set; }

        public bool MetForecasts { get; set; }

        public bool PilotService { get; set; }

        public bool DECCA { get; set; }

        public bool LORAN { get; set; }

        public bool OMEGA { get; set; }

        public bool SATNAV { get; set; }

        public bool OtherNavaid { get; set; }

        public bool AddNavWarn { get; set; }

        public bool NoMessages { get; set; }
    }

    /// <summary>
    /// Sub-task that passes once the reported EGC settings equal EgcSettings.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioEgcSettings : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio EGC konfigurieren";

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// EGC Einstellungen
        /// </summary>
        [Description("EGC Einstellungen")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DataMember]
        public TeilAufgabeEgcSettingsConfiguration EgcSettings { get; set; }

        /// <summary>
        /// Events of another type, or with a payload that is not a
        /// TeilAufgabeEgcSettingsConfiguration, return null.
        /// </summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            var gemeldet = e.Daten as TeilAufgabeEgcSettingsConfiguration;
            // If EgcSettings is null, any settings report passes. Otherwise every public property
            // must satisfy object.Equals. String values compare ordinally and case-sensitively, so
            // CoastalWarningAreas "A" does not match "a". A mismatch returns null rather than a
            // failure, so the operator can correct the settings and report again.
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioEgcEinstellungen || gemeldet == null)
                return null;
            // alle Einstellungen wie gefordert
            return EgcSettings == null || typeof(TeilAufgabeEgcSettingsConfiguration).GetProperties().All(p => Equals(p.GetValue(EgcSettings), p.GetValue(gemeldet))) ? Erfuellt() : null;
        }
    }
}
