/*
 * Serializable description of one radio channel: its number, dual flag, high/low choice, tag flag
 * and a text. Number, dual flag and high/low choice are fixed at construction, while tag and text
 * stay settable.
 */
using System;
using System.Runtime.Serialization;

namespace FunkCommon.Sprechfunk
{
    [Serializable]
    [DataContract]
    public class ChannelInfo
    {
        [DataMember]
        private readonly int nr;

        [DataMember]
        private readonly bool isDual;

        [DataMember]
        private readonly eHighLowWahl highLowWahl;

        /// <summary>
        /// DataMember sits on the private fields, not the properties, so serialization reads and
        /// writes the backing values directly.
        /// </summary>
        [DataMember]
        private bool isTag;

        [DataMember]
        private string beschreibung;

        public ChannelInfo(int nr, bool isDual, eHighLowWahl highLowWahl, string beschreibung, bool isTag)
        {
            this.nr = nr;
            this.highLowWahl = highLowWahl;
            this.isDual = isDual;
            Beschreibung = beschreibung;
            IsTag = isTag;
        }

        /// <summary>
        /// Same as the five-argument constructor with isDual fixed to false.
        /// </summary>
        public ChannelInfo(int nr, eHighLowWahl highLowWahl, string beschreibung, bool isTag)
        {
            this.nr = nr;
            this.highLowWahl = highLowWahl;
            isDual = false;
            Beschreibung = beschreibung;
            IsTag = isTag;
        }

        /// <summary>
        /// Leaves isDual and isTag false and highLowWahl at the enum's zero value; every entry
        /// built by ChannelInfosFactory uses this constructor.
        /// </summary>
        public ChannelInfo(int nr, string beschreibung)
        {
            this.nr = nr;
            Beschreibung = beschreibung;
        }

        public int Nr
        {
            get { return nr; }
        }

        public bool IsDual
        {
            get { return isDual; }
        }

        public eHighLowWahl HighLowWahl
        {
            get { return highLowWahl; }
        }

        public bool IsTag
        {
            get { return isTag; }
            set
            {
                isTag = value;
            }
        }

        public string Beschreibung
        {
            get { return beschreibung; }
            set
            {
                beschreibung = value;
            }
        }
    }
}
