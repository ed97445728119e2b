using System;
using Aufgaben.Ausfueherung;
using CommonLib.Log;

namespace Aufgaben
{
    /// <summary>
    /// TeilaufgabeSetEinstellungen
    /// Setzt in der Abarbeitung die Property teilAufgabe.einst
    /// Muss für andere UKWGeräte ersetzt werden
    /// </summary>
    [Serializable]
    public class TeilAufgabeSetEinstellungen :TeilAufgabe
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        public const String AufgabenTypeName = "Geräte-Einstellungen setzen (ALT)";

        public object einst { get; set; }

        public override bool IsUserTeilaufgabe { get; }

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            base.Start(ausfuehrung);
            ausfuehrung.Geraet.SetOnlyInternalEinstellungen(einst);
            return Erfuellt();
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return null;
        }
    }
}
