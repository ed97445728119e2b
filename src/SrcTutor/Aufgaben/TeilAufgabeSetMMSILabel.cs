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

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            base.Start(ausfuehrung);
            // die Geraete mit MMSI-Label tragen die Eigenschaft IsMmsiLabelVisible
            var property = ausfuehrung.Geraet.GetType().GetProperty("IsMmsiLabelVisible");
            if (property == null || !property.CanWrite)
                return NichtErfuellt("Das Gerät hat kein MMSI-Label.");
            property.SetValue(ausfuehrung.Geraet, IsMMSILabelVisible);
            return Erfuellt();
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return null;
        }
    }
}
