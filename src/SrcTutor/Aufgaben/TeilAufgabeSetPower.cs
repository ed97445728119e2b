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

        [NonSerialized]
        private System.Windows.Forms.Timer _timer;

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            base.Start(ausfuehrung);
            ausfuehrung.Geraet.SetIsPowerOn(IsPower);
            if (DelayInMs <= 0)
                return Erfuellt();
            _timer = MeldeNach(DelayInMs, () => Erfuellt());
            return null;
        }

        internal override void Abbrechen()
        {
            base.Abbrechen();
            _timer?.Dispose();
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return null;
        }
    }
}
