using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Aufgaben;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace M503
{
    [Serializable]
    public class ClRENBELIXCallListe
    {
        private const string EOD = "**EOD**";

        private int max;

        private ArrayList liste;

        public int Anzahl
        {
            get
            {
                return this.liste.Count;
            }
        }

        [IndexerName("Ruf")]
        public ClRenbelixCall this[int Nr]
        {
            get
            {
                return (ClRenbelixCall)this.liste[Nr];
            }
        }
    }
}
