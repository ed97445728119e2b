using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using FunkCommon.Renbelix;

namespace FunkCommon.Ais
{
    /// <summary>
    /// Basisklasse einer AIS-Nachricht. Sie trägt die Felder, die jede Nachricht besitzt:
    /// Stations-Kennung, Stationsklasse, AIS-Kanal und der Zeitpunkt der Erzeugung.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(AisStaticReport))]
    [System.Xml.Serialization.XmlInclude(typeof(AisStaticReport))]
    public abstract class AisMessage
    {
        /// <summary>
        /// Every concrete subclass must be listed in both KnownType and XmlInclude on this class.
        /// Otherwise, serializing through an AisMessage reference fails for that subclass.
        /// </summary>
        private Mmsi myMmsi;
        private AisStationClass myStationClass;
        private AisChannel myChannel;
        /// <summary>
        /// An unset value stays DateTime.MinValue. Nothing here checks that Kind is Utc.
        /// </summary>
        private DateTime myUtcTime;

        /// <summary>MMSI der sendenden Station.</summary>
        [Browsable(false)]
        [DataMember]
        public Mmsi Mmsi
        {
            get { return myMmsi; }
            set { myMmsi = value; }
        }

        /// <summary>Klasse der sendenden Station; siehe <see cref="AisStationClass" />.</summary>
        [Browsable(false)]
        [DataMember]
        public AisStationClass StationClass
        {
            get { return myStationClass; }
            set { myStationClass = value; }
        }

        /// <summary>AIS-Kanal, auf dem die Nachricht übertragen wird; siehe <see cref="AisChannel" />.</summary>
        [Browsable(false)]
        [DataMember]
        public AisChannel Channel
        {
            get { return myChannel; }
            set { myChannel = value; }
        }

        /// <summary>UTC-Zeitpunkt der Erzeugung der Nachricht.</summary>
        [Browsable(false)]
        [DataMember]
        public DateTime UtcTime
        {
            get { return myUtcTime; }
            set { myUtcTime = value; }
        }
    }
}
