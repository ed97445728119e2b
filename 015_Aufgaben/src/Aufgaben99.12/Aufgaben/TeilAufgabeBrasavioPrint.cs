using System;
using System.Runtime.Serialization;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioPrint : TeilAufgabe

    {
        private string nr;

        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Drucken";

        public override bool IsUserTeilaufgabe => true;
    }
}
