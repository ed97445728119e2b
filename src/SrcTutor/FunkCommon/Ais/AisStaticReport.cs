using System;
using System.ComponentModel;
using System.Runtime.Serialization;



namespace FunkCommon.Ais
{
    /// <summary>
    /// Statische Daten einer AIS-Station: Name, Rufzeichen, Schiffstyp, IMO-Nummer,
    /// Abmessungen (A/B/C/D), Reiseziel, ETA und Tiefgang.
    /// </summary>
    [Serializable]
    [DataContract]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class AisStaticReport : AisMessage
    {
        /// <summary>Maximale Länge des Schiffsnamens.</summary>
        public const int MaxNameLength = 20;

        /// <summary>Maximale Länge des Rufzeichens.</summary>
        public const int MaxCallSignLength = 7;

        /// <summary>
        /// This is the category heading shared by all static-data properties in the property grid.
        /// </summary>
        private const string CategoryStatic = "Statische Daten";

        /// <summary>
        /// The setters do not enforce MaxNameLength or MaxCallSignLength. Longer strings are stored
        /// as they are, and truncation must happen wherever the limits are applied.
        /// </summary>
        private string myName;
        private string myCallSign;
        /// <summary>
        /// The field defaults to 0, so a freshly created report already reads as "type not
        /// available". No range check is done on the code.
        /// </summary>
        private int myShipType;
        private int? myImo;
        /// <summary>
        /// A + B gives the ship's length and C + D its beam. For example, A = 100 and B = 20 give
        /// 120 m; C = 5 and D = 10 give 15 m. If either value of a pair is null, that dimension
        /// cannot be derived.
        /// </summary>
        private int? myDimensionA;
        private int? myDimensionB;
        private int? myDimensionC;
        private int? myDimensionD;
        private string myDestination;
        /// <summary>
        /// Nothing checks that Kind is Utc. The value is stored as it is given.
        /// </summary>
        private DateTime? myEta;
        /// <summary>
        /// The value is stored without rounding or a range check; a negative draught is kept as is.
        /// </summary>
        private double? myDraught;

        /// <summary>Schiffsname (max. 20 Zeichen). Leer = nicht verfügbar, die Empfänger zeigen dann die MMSI.</summary>
        [Description("Schiffsname (max. 20 Zeichen). Leer = nicht verfügbar, die Empfänger zeigen dann die MMSI.")]
        [Category(CategoryStatic)]
        [DisplayName("Name")]
        [DataMember]
        public string Name
        {
            get { return myName; }
            set { myName = value; }
        }

        /// <summary>Rufzeichen (max. 7 Zeichen). Leer = nicht verfügbar.</summary>
        [Description("Rufzeichen (max. 7 Zeichen). Leer = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("Rufzeichen")]
        [DataMember]
        public string CallSign
        {
            get { return myCallSign; }
            set { myCallSign = value; }
        }

        /// <summary>Schiffs- und Ladungstyp als AIS-Typcode (ITU-R M.1371). 0 = nicht verfügbar.</summary>
        [Description("Schiffs- und Ladungstyp als AIS-Typcode (ITU-R M.1371). 0 = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("Schiffstyp")]
        [DataMember]
        public int ShipType
        {
            get { return myShipType; }
            set { myShipType = value; }
        }

        /// <summary>IMO-Nummer. Leer = nicht verfügbar.</summary>
        [Description("IMO-Nummer. Leer = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("IMO")]
        [DataMember]
        public int? Imo
        {
            get { return myImo; }
            set { myImo = value; }
        }

        /// <summary>Meter vom Bug zur GPS-Antenne (AIS-Abmessung A). Leer = nicht verfügbar.</summary>
        [Description("Meter vom Bug zur GPS-Antenne. Leer = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("Abmessung A")]
        [DataMember]
        public int? DimensionA
        {
            get { return myDimensionA; }
            set { myDimensionA = value; }
        }

        /// <summary>Meter vom Heck zur GPS-Antenne (AIS-Abmessung B). Leer = nicht verfügbar.</summary>
        [Description("Meter vom Heck zur GPS-Antenne. Leer = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("Abmessung B")]
        [DataMember]
        public int? DimensionB
        {
            get { return myDimensionB; }
            set { myDimensionB = value; }
        }

        /// <summary>Meter von Backbord zur GPS-Antenne (AIS-Abmessung C). Leer = nicht verfügbar.</summary>
        [Description("Meter von Backbord zur GPS-Antenne. Leer = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("Abmessung C")]
        [DataMember]
        public int? DimensionC
        {
            get { return myDimensionC; }
            set { myDimensionC = value; }
        }

        /// <summary>Meter von Steuerbord zur GPS-Antenne (AIS-Abmessung D). Leer = nicht verfügbar.</summary>
        [Description("Meter von Steuerbord zur GPS-Antenne. Leer = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("Abmessung D")]
        [DataMember]
        public int? DimensionD
        {
            get { return myDimensionD; }
            set { myDimensionD = value; }
        }

        /// <summary>Reiseziel. Leer = nicht verfügbar.</summary>
        [Description("Reiseziel. Leer = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("Reiseziel")]
        [DataMember]
        public string Destination
        {
            get { return myDestination; }
            set { myDestination = value; }
        }

        /// <summary>Voraussichtliche Ankunftszeit (UTC). Leer = nicht verfügbar.</summary>
        [Description("Voraussichtliche Ankunftszeit (UTC). Leer = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("ETA (UTC)")]
        [DataMember]
        public DateTime? Eta
        {
            get { return myEta; }
            set { myEta = value; }
        }

        /// <summary>Tiefgang in Metern. Leer = nicht verfügbar.</summary>
        [Description("Tiefgang in Metern. Leer = nicht verfügbar.")]
        [Category(CategoryStatic)]
        [DisplayName("Tiefgang (m)")]
        [DataMember]
        public double? Draught
        {
            get { return myDraught; }
            set { myDraught = value; }
        }
    }
}
