using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using EventArgs = CommonLib.EventArgs;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioInitPositionAndTime : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio - Gerät Zeit und Position setzen";

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Geforderte Position
        /// </summary>
        [Category("Positionsangaben")]
        [Editor(typeof(Src_Tutor.Aufgaben.TypeEditor.PositionTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public FunkCommon.Renbelix.Position Position { get; set; }

        [Category("Datum und Zeit")]
        [DataMember]
        public DateTime CurrentDateTime { get; set; }
    }
}
