/*
 * Serializable description of a serial port, holding an address string and an IRQ number.
 */
using System;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class SerialPort
    {
        public string Address { get; set; }

        public int Irq { get; set; }
    }
}
