/*
 * Describes one radio participant of a Brasavio message: its kind, bit coding, number and several
 * address and code strings, all plain settable properties. Message types hold instances of it as
 * sender, destination and transmitting LES. IsSameStation decides whether two instances refer to
 * the same station, and Clone makes an independent copy.
 */
using System;
using System.ComponentModel;
using CommonLib.Generics;

namespace FunkCommon.Brasavio
{
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter<BrasavioDestination>))]
    public class BrasavioDestination
    {
        /// <summary>
        /// Art des Funkteilnehmers
        /// </summary>
        public BrasavioDestinationType EntryType { get; set; }

        /// <summary>
        /// Bit Type (Codierung)
        /// </summary>
        public BitType BitType { get; set; } 

        /// <summary>
        /// Station Number
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// electronic mail address
        /// </summary>
        public string EMail { get; set; } 

        /// <summary>
        /// Member-Number
        /// </summary>
        public string Member { get; set; }

        /// <summary>
        /// Special-Access-Code
        /// </summary>
        public string SpecialAccessCode { get; set; }

        /// <summary>
        /// Answer-Back
        /// </summary>
        public string AnswerBack { get; set; }

        /// <summary>
        /// Prefix
        /// </summary>
        public string Prefix { get; set; }


        /// <summary>
        /// Matches on EntryType plus EMail, Number and SpecialAccessCode, compared ordinally
        /// without case, so "ab" equals "AB" and two nulls count as equal. BitType, Member,
        /// AnswerBack and Prefix are ignored, and other must not be null.
        /// </summary>
        public bool IsSameStation(BrasavioDestination other)
        {
            return
                EntryType == other.EntryType &&
                String.Compare(EMail, other.EMail, StringComparison.OrdinalIgnoreCase) == 0 &&
                String.Compare(Number, other.Number, StringComparison.OrdinalIgnoreCase) == 0 &&
                String.Compare(SpecialAccessCode, other.SpecialAccessCode, StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// EMail, Member and Prefix are left out of the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("BrasavioDestination (EntryType={0} Number={1} AnswerBack={2} SpecialAccessCode={3} BitType={4})",
                EntryType, Number, AnswerBack, SpecialAccessCode, BitType);
        }

        /// <summary>
        /// Copies all eight properties, which are enums and strings, so assigning a property on
        /// either object later does not affect the other.
        /// </summary>
        public BrasavioDestination Clone()
        {
            var clone = new BrasavioDestination
            {
                EntryType = EntryType,
                BitType = BitType,
                Number = Number,
                EMail = EMail,
                Member = Member,
                SpecialAccessCode = SpecialAccessCode,
                AnswerBack = AnswerBack,
                Prefix = Prefix
            };
            return clone;
        }
    }
}
