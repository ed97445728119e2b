using System;
using System.Runtime.Serialization;


namespace Aufgaben
{
    /// <summary>
    /// TeilaufgabeSetPower
    /// Setzt in der Abarbeitung die Property teilAufgabe.IsPower
    /// Muss für andere UKWGeräte ersetzt werden
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilAufgabeSetPower : TeilAufgabe
    {
        public const String AufgabenTypeName = "Power (ALT)";

        [DataMember]
        public bool IsPower { get; set; }

        public int DelayInMs { get; set; }

        public override bool IsUserTeilaufgabe { get; }
    }
}
