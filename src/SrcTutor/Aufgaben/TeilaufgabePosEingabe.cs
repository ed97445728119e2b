using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Aufgaben.TypeEditor;
using Src_Tutor.Aufgaben.TypeEditor;
using FunkCommon.Renbelix;

namespace Aufgaben
{
    /// <summary>
    /// Überprüft die Position in der Funkanlage
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilaufgabePosEingabe : TeilAufgabe
    {
        public const String AufgabenTypeName = "Position eingeben";

        [Description("Geforderte Position. Die im Funkgerät einzustellende Position. Unterstützt das Funkgerät keine Zehntelminuten wird die Position gerundet.")]
        [Category("Positionsangaben")]
        [Editor(typeof(PositionTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DataMember]
        public Position Position { get; set; }

        [Description("Die Zeit wird nicht überprüft")]
        [DataMember]
        public bool IgnoreTime { get; set; }

        [Description("Die Geschwindigkeit und Kurs wird überprüft")]
        [DataMember]
        public bool IncludeCourseAndSpeed { get; set; }

        [Description("Der geforderte Kurs")]
        [DataMember]
        public int Course { get; set; }

        [Description("Die geforderte Geschwindigkeit")]
        [DataMember]
        public int Speed { get; set; }

        public override bool IsUserTeilaufgabe { get; }


        /// <summary>Erfuellt, wenn das Geraet die geforderte Position meldet</summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.Position_von_Funkgeraet)
                return null;
            return IstGleich(Position, e.Daten) ? Erfuellt() : null;
        }
    }
}
