using System;
using System.Runtime.Serialization;
using EventArgs = CommonLib.EventArgs;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioCorrectPowerOff : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Correct Power Off";

        public override bool IsUserTeilaufgabe => true;
    }
}
