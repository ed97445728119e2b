/*
 * A base message plus a confirmation-request flag.
 */
using System;
using System.ComponentModel;
using CommonLib.Generics;

namespace FunkCommon.Brasavio
{
    /// <summary>
    /// Interne Nachricht von UI an den InmarsastRequestHandler
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter<BrasavioMessage>))]
    public class BrasavioMessage : BrasavioMessageBase
    {
        /// <summary>
        /// Runs after the base constructor, so Id and Destination get a second fresh value, while
        /// Sender and TransmittingLes keep the base ones.
        /// </summary>
        public BrasavioMessage()
        {
            Id = Guid.NewGuid().ToString();
            Destination = new BrasavioDestination();
            Priority = BrasavioPriority.Routine;
        }

        public bool RequestConfirmation { get; set; }
    }
}
