using System;

namespace M503
{
    public partial class ClPosition
    {
        public ClPosition()
        {
            Breite = new ClTeilPosBreite();
            Laenge = new ClTeilPosLaenge();
            Zeit = new ClZeit();
            NullData = true;
        }

        /// <summary>uebernimmt Breite, Laenge, Zeit und Gueltigkeit der anderen Position</summary>
        public void SetzeNeuePos(ClPosition pos)
        {
            Breite = pos.Breite;
            Laenge = pos.Laenge;
            Zeit = pos.Zeit;
            NullData = pos.NullData;
        }

        public partial class ClTeilPos
        {
            public string GetRichtungAsString()
            {
                return Richtung == 0 ? " " : Richtung.ToString();
            }

            protected string AlsText(int gradStellen)
            {
                return Grad.ToString().PadLeft(gradStellen, '0') + "°" + Min.ToString().PadLeft(2, '0') + "'" + GetRichtungAsString();
            }
        }

        [Serializable]
        public class ClTeilPosBreite : ClTeilPos
        {
            public ClTeilPosBreite()
            {
                Richtung = Richtung_Liste.N;
            }

            public override string ToString()
            {
                return AlsText(2);
            }
        }

        [Serializable]
        public class ClTeilPosLaenge : ClTeilPos
        {
            public ClTeilPosLaenge()
            {
                Richtung = Richtung_Liste.E;
            }

            public override string ToString()
            {
                return AlsText(3);
            }
        }
    }
}
