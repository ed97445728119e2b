/*
 * An immutable envelope that ties any payload to its sender and destination stations.
 */
using System;

namespace FunkCommon.Brasavio
{
    [Serializable]
    public sealed class BrasavioMessageContainer
    {
        public BrasavioMessageContainer(object payload, BrasavioDestination sender, BrasavioDestination destination)
        {
            Payload = payload;
            Sender = sender;
            Destination = destination;
        }

        public BrasavioDestination Destination { get; }

        public object Payload { get; }

        public BrasavioDestination Sender { get; }

        /// <summary>
        /// Builds the reply envelope: the old destination becomes the sender and vice versa. Each
        /// is cloned so the reply never shares station objects with this one, and both must be
        /// non-null.
        /// </summary>
        public BrasavioMessageContainer CreateForSendback(object payload)
        {
            return new BrasavioMessageContainer(payload, Destination.Clone(), Sender.Clone());
        }

        public override string ToString()
        {
            return $"BrasavioMessageContainer (Destination={Destination}, Sender={Sender} Payload={Payload}";
        }
    }
}
