/*
 * Holds the fields that every Brasavio message shares: satellite reference, internal id, three
 * station descriptions, text and priority.
 */
using System;
using System.ComponentModel;
using CommonLib.Generics;

namespace FunkCommon.Brasavio
{
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter<BrasavioMessageBase>))]
    public class BrasavioMessageBase
    {
        /// <summary>
        /// Satellite REF
        /// </summary>
        public ulong Ref { get; set; }

        /// <summary>
        /// Interne ID
        /// </summary>
        public string Id { get; set; }

        public BrasavioDestination Destination { get; set; }
        public BrasavioDestination Sender { get; set; }
        public BrasavioDestination TransmittingLes { get; set; }
        public string Text { get; set; }
        public BrasavioPriority Priority { get; set; }

        /// <summary>
        /// Every new message gets a unique GUID string as Id, Routine priority and three separate
        /// empty destinations. Destination, Sender and TransmittingLes are therefore not null after
        /// construction, and no two messages share one. Ref stays 0 until set.
        /// </summary>
        public BrasavioMessageBase()
        {
            Id = Guid.NewGuid().ToString();
            Destination = new BrasavioDestination();
            Priority = BrasavioPriority.Routine;
            TransmittingLes = new BrasavioDestination();
            Sender = new BrasavioDestination();
        }

        /// <summary>
        /// The three stations are printed through BrasavioDestination.ToString.
        /// </summary>
        public override string ToString()
        {
            return
                string.Format(
                    "BrasavioMessage Ref={0} Id={1} Destination={2} Sender={3} TransmittingLes={4} Text={5} Priority={6}.",
                    Ref, Id, Destination, Sender, TransmittingLes, Text, Priority);
        }
    }
}
