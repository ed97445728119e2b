/*
 * Bounded store of calls with the newest first. Add puts each call at index 0, then trims from the
 * end down to max, so the oldest calls fall out first.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Aufgaben;

namespace M503
{
    [Serializable]
    public class ClRENBELIXCallListe
    {
        private const string EOD = "**EOD**";

        private int max;

        private ArrayList liste;

        /// <summary>
        /// Default capacity is 20 calls.
        /// </summary>
        public ClRENBELIXCallListe() : this(20)
        {
        }

        public ClRENBELIXCallListe(int max)
        {
            this.max = max;
            this.liste = new ArrayList();
        }

        /// <summary>der neueste Ruf steht vorn; ueber <c>max</c> faellt der aelteste heraus</summary>
        public void Add(ClRenbelixCall ruf)
        {
            this.liste.Insert(0, ruf);
            // Example with max 20: the 21st Add leaves 21 entries, and one pass of the loop drops
            // index 20, the oldest call.
            while (this.liste.Count > this.max)
            {
                this.liste.RemoveAt(this.liste.Count - 1);
            }
        }

        public void Remove(int Nr)
        {
            // An out-of-range number is ignored instead of throwing.
            if (Nr >= 0 && Nr < this.liste.Count)
            {
                this.liste.RemoveAt(Nr);
            }
        }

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
                // Unlike Remove, an invalid Nr throws here: ArrayList raises
                // ArgumentOutOfRangeException.
                return (ClRenbelixCall)this.liste[Nr];
            }
        }
    }
}
