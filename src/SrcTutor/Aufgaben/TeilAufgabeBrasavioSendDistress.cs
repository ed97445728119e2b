/*
 * Checks that a distress alert is sent with the required nature. The class stores position,
 * course, speed, a land-station requirement and their check flags as serialized, editable
 * properties. HandleEvent, however, evaluates only the distress nature against the event payload.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using CommonLib;
using CommonLib.Log;
using FunkCommon.Renbelix;
using FunkCommon.Brasavio;
using System.Runtime.Serialization;


namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioSendDistress : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Distress versenden";

        /// <summary>
        /// Position der Notfallmeldung
        /// </summary>
        private Position onboardEquipmentPosition;

        /// <summary>
        /// Backing field for IncludeCourseAndSpeed.
        /// </summary>
        private bool includeCourseAndSpeed;

        /// <summary>
        /// Backing field for Speed; no range is enforced by the setter.
        /// </summary>
        private int speed;

        /// <summary>
        /// Backing field for Course; no range is enforced by the setter.
        /// </summary>
        private int course;

        /// <summary>
        /// Notfallart
        /// </summary>
        private eDistressNature nature;

        /// <summary>
        /// Backing field for CheckLandStation.
        /// </summary>
        private bool checkLandStation;

        /// <summary>
        /// Backing field for LandStation.
        /// </summary>
        private LandStation landStation;

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Geforderte Position
        /// </summary>
        [Description("Geforderte Position. Die im Funkgerät einzustellende Position. Unterstützt das Funkgerät keine Zehntelminuten wird die Position gerundet.")]
        [Category("Positionsangaben")]
        [Editor(typeof(Src_Tutor.Aufgaben.TypeEditor.PositionTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public Position Position
        {
            get { return this.onboardEquipmentPosition; }
            set { this.onboardEquipmentPosition = value; }
        }

        [Description("Die Geschwindigkeit und Kurs wird überprüft")]
        [DataMember]
        public bool IncludeCourseAndSpeed
        {
            get { return this.includeCourseAndSpeed; }
            set { this.includeCourseAndSpeed = value; }
        }

        [Description("Der geforderte Kurs")]
        [DataMember]
        public int Course
        {
            get { return this.course; }
            set { this.course = value; }
        }

        [Description("Die geforderte Geschwindigkeit")]
        [DataMember]
        public int Speed
        {
            get { return this.speed; }
            set { this.speed = value; }
        }

        /// <summary>
        /// Notfallart
        /// </summary>
        [Description("Die Notfallart")]
        [DataMember]
        public eDistressNature Nature
        {
            get
            {
                return this.nature;
            }

            set
            {
                this.nature = value;
            }
        }

        [Description("Überprüfe die LandStation")]
        [DataMember]
        public bool CheckLandStation
        {
            get { return this.checkLandStation; }
            set { this.checkLandStation = value; }
        }

        [Description("Landstation")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DataMember]
        public LandStation LandStation
        {
            get { return this.landStation; }
            set { this.landStation = value; }
        }

        /// <summary>
        /// Only BrasavioDistressGesendet events are graded, and they pass when the payload matches
        /// Nature via IstGleich. A distress alert with a different nature returns null, not a
        /// failure.
        /// </summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioDistressGesendet && IstGleich(Nature, e.Daten) ? Erfuellt() : null;
        }
    }
}
