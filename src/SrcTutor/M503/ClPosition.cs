/*
 * Holds a position as two parts, Breite (shown as Lat) and Laenge (shown as Lon). Each part has
 * degrees, minutes and a compass direction. A NullData flag marks each part, and the whole
 * position, as not yet set.
 */
using System;

namespace M503
{
    [Serializable]
    public partial class ClPosition
    {
        private bool myNullData;

        public ClPosition.ClTeilPosBreite Breite;

        public ClPosition.ClTeilPosLaenge Laenge;

        private ClZeit myTime;

        public ClZeit Zeit { get; set; }

        public bool NullData { get; set; }

        public enum Richtung_Liste : byte
        {
            /// <summary>
            /// Values start at 1, so a default zero matches none of the four directions.
            /// </summary>
            N = 1,
            E = 2,
            S = 3,
            W = 4,
        }

        [Serializable]
        public partial class ClTeilPos
        {
            private int myGrad;
            private int myMin;
            private ClPosition.Richtung_Liste myRichtung;
            private bool myNullData;

            public bool NullData { get; set; }

            public int Grad { get; set; }

            public int Min { get; set; }

            public ClPosition.Richtung_Liste Richtung { get; set; }
        }
    }
}
