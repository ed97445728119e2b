using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;

using FunkCommon.Renbelix;



namespace FunkCommon.Ais
{
    /// <summary>
    /// Ein simuliertes AIS-Ziel der Übung: eine Station mit Position, Kurs, Fahrt,
    /// Navigationsstatus und optionalen statischen Daten.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class AisSimulatedTarget
    {
        /// <summary>
        /// This one constant groups all target properties under a single heading in the property
        /// grid.
        /// </summary>
        private const string CategoryTarget = "AIS-Ziel";

        private Mmsi myMmsi;
        private AisStationClass myStationClass;
        /// <summary>
        /// Neither coordinate setter range-checks its value. Anything outside ±90 for latitude or
        /// ±180 for longitude is stored unchanged.
        /// </summary>
        private double myLatitude;
        private double myLongitude;
        /// <summary>
        /// The course is not normalised, so 370 stays 370 rather than becoming 10.
        /// </summary>
        private double myCourseOverGround;
        private double mySpeedOverGround;
        /// <summary>
        /// null means "not available". A value of 0 is a real heading, due north.
        /// </summary>
        private double? myTrueHeading;
        private double? myRateOfTurn;
        private AisNavigationStatus myNavigationStatus;
        /// <summary>
        /// AisStaticReport derives from AisMessage, so it carries its own Mmsi, StationClass,
        /// Channel and UtcTime. Nothing here keeps those in step with this target's Mmsi and
        /// StationClass.
        /// </summary>
        private AisStaticReport myStaticData;

        /// <summary>MMSI der simulierten Station.</summary>
        [Description("MMSI der simulierten Station (9 Ziffern).")]
        [Category(CategoryTarget)]
        [DisplayName("MMSI")]
        [DataMember]
        public Mmsi Mmsi
        {
            get { return myMmsi; }
            set { myMmsi = value; }
        }

        /// <summary>Stationsklasse. Bestimmt das Meldeintervall.</summary>
        [Description("Stationsklasse (bestimmt das Meldeintervall).")]
        [Category(CategoryTarget)]
        [DisplayName("Stationsklasse")]
        [DataMember]
        public AisStationClass StationClass
        {
            get { return myStationClass; }
            set { myStationClass = value; }
        }

        /// <summary>Startbreite in Dezimalgrad, positiv = Nordbreite, negativ = Südbreite.</summary>
        [Description("Startbreite in Dezimalgrad, + = Nord. Wird durch einen relativen Start mit derselben MMSI ersetzt.")]
        [Category(CategoryTarget)]
        [DisplayName("Breite")]
        [DataMember]
        public double Latitude
        {
            get { return myLatitude; }
            set { myLatitude = value; }
        }

        /// <summary>Startlänge in Dezimalgrad, positiv = Ostlänge, negativ = Westlänge.</summary>
        [Description("Startlänge in Dezimalgrad, + = Ost. Wird durch einen relativen Start mit derselben MMSI ersetzt.")]
        [Category(CategoryTarget)]
        [DisplayName("Länge")]
        [DataMember]
        public double Longitude
        {
            get { return myLongitude; }
            set { myLongitude = value; }
        }

        /// <summary>Kurs über Grund, rechtweisend in Grad.</summary>
        [Description("Kurs über Grund, rechtweisend in Grad.")]
        [Category(CategoryTarget)]
        [DisplayName("Kurs über Grund (°)")]
        [DataMember]
        public double CourseOverGround
        {
            get { return myCourseOverGround; }
            set { myCourseOverGround = value; }
        }

        /// <summary>Fahrt über Grund in Knoten.</summary>
        [Description("Fahrt über Grund in Knoten.")]
        [Category(CategoryTarget)]
        [DisplayName("Fahrt über Grund (kn)")]
        [DataMember]
        public double SpeedOverGround
        {
            get { return mySpeedOverGround; }
            set { mySpeedOverGround = value; }
        }

        /// <summary>Vorausrichtung (True Heading) in Grad. Leer = nicht verfügbar.</summary>
        [Description("Rechtweisende Vorausrichtung in Grad. Leer = nicht verfügbar.")]
        [Category(CategoryTarget)]
        [DisplayName("Vorausrichtung (°)")]
        [DataMember]
        public double? TrueHeading
        {
            get { return myTrueHeading; }
            set { myTrueHeading = value; }
        }

        /// <summary>
        /// Drehrate in Grad pro Minute (positiv = nach Steuerbord, negativ = nach Backbord).
        /// Die Rate wird nur gemeldet – die Station bleibt auf Kurs.
        /// Leer = die Drehrate ist nicht verfügbar.
        /// </summary>
        [Description("Drehrate in Grad pro Minute (+ = nach Steuerbord). Wird nur gemeldet, die Station bleibt auf Kurs. Leer = nicht verfügbar.")]
        [Category(CategoryTarget)]
        [DisplayName("Drehrate (°/min)")]
        [DataMember]
        public double? RateOfTurn
        {
            get { return myRateOfTurn; }
            set { myRateOfTurn = value; }
        }

        /// <summary>Navigationsstatus der Positionsmeldungen.</summary>
        [Description("Navigationsstatus der Positionsmeldungen.")]
        [Category(CategoryTarget)]
        [DisplayName("Navigationsstatus")]
        [DataMember]
        public AisNavigationStatus NavigationStatus
        {
            get { return myNavigationStatus; }
            set { myNavigationStatus = value; }
        }

        /// <summary>
        /// Die statischen Daten der Station: Schiffsname, Rufzeichen, Schiffstyp, IMO-Nummer,
        /// Abmessungen, Reiseziel.
        /// 
        /// Leer (<see langword="null" />) = die Station sendet keine statischen Meldungen.
        /// 
        /// Die Schaltfläche „…" legt die statischen Daten an bzw. entfernt sie.
        /// </summary>
        [Description("Statische Daten der Station (Name, Rufzeichen, Typ, Abmessungen …). Leer = die Station sendet keine statischen Meldungen. Die Schaltfläche „…“ legt sie an bzw. entfernt sie.")]
        [Category(CategoryTarget)]
        [DisplayName("Statische Daten")]
        [Editor(typeof(Aufgaben.TypeEditor.AisStaticDataTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public AisStaticReport StaticData
        {
            // A null value is a valid state and means no static messages are sent. Callers must
            // check for null before reading members.
            get { return myStaticData; }
            set { myStaticData = value; }
        }
    }
}
