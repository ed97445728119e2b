using System;
using System.Runtime.Serialization;
using Aufgaben.TypeEditor;
using Src_Tutor.Aufgaben.TypeEditor;
using Aufgaben.Ausfueherung;
using FunkCommon.Renbelix;
using System.Xml.Serialization;
using Src_Tutor.Aufgaben;

namespace Aufgaben
{
    /// <summary>
    /// Überprüft die MMSI der Sprechfunkanlage
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilaufgabeMmsiCheck : TeilAufgabe
    {
        private string mmsi;
        public const String AufgabenTypeName = "Eigene MMSI überprüfen";

        public override bool IsUserTeilaufgabe { get; }

        /// <summary>Erfuellt, wenn das Geraet seine MMSI anzeigt (und, falls vorgegeben, diese)</summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.UkwMMSIAnzeige)
                return null;
            return IstGleich(mmsi, e.Daten) ? Erfuellt() : null;
        }
    }
}
