/*
 * Serializable choices for one transmission: land station, service provider, an editor-text flag
 * and a file path, priority, a confirmation request, printing, and either immediate transmission
 * or a set transmit date and time.
 */
using System;
using FunkCommon.Brasavio;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class TransmitSettings
    {
        public LandStation LandStation { get; set; }

        public ServiceProvider Provider { get; set; }

        public bool IsTextInEditor { get; set; }

        public string FilePath { get; set; }

        public BrasavioPriority Priority { get; set; }

        public bool RequestConfirmation { get; set; }

        public bool Print { get; set; }

        public bool ImmediateTransmition { get; set; }

        public DateTime TransmitDateTime { get; set; }
    }
}
