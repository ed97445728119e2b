using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using FunkCommon.Brasavio;
using Src_Tutor.Aufgaben.TypeEditor;
using EventArgs = CommonLib.EventArgs;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioLogin : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Login";

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Geforderte Ocean Region
        /// </summary>
        [Description("Geforderte Ocean Region")]
        [Editor(typeof(PositionTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public OceanRegion BrasavioOceanRegion { get; set; }
    }
}
