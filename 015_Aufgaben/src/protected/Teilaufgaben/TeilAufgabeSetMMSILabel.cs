using System;
using System.Runtime.Serialization;
using CommonLib.Log;
using FunkCommon.Renbelix;
using Aufgaben.Ausfueherung;

namespace Aufgaben
{
    /// <summary>
    /// TeilAufgabeSetMMSILabel
    /// Zeigt das MMSI-Label an
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilAufgabeSetMMSILabel : TeilAufgabe
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        public const String AufgabenTypeName = "MMSI Label anzeigen";

        [DataMember]
        public bool IsMMSILabelVisible { get; set; }

        public override bool IsUserTeilaufgabe { get; }
    }
}
