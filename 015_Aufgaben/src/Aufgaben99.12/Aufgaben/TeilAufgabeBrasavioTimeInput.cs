using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using EventArgs = CommonLib.EventArgs;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioTimeInput : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Zeit eingeben";

        public override bool IsUserTeilaufgabe => true;

        [Description("Geforderte Zeit und Datum (nach UTC)")]
        [DataMember]
        public DateTime DateAndTime { get; set; }
    }
}
