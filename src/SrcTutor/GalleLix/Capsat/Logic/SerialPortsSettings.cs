/*
 * Serializable serial link configuration: a name, a port index, an array of candidate ports, and
 * the line parameters baud rate, data bits, parity and stop bits. Ports and SelectedPort have only
 * getters here, so callers can read them but not replace them.
 */
using System;
using CommonLib.Log;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class SerialPortsSettings
    {
        private static readonly ILog Log = LogFacade.Instance.GetLog(nameof(SerialPortsSettings));

        public string Name { get; set; }

        public int PortIndex { get; set; }

        public SerialPort[] Ports { get; }

        public int Baudrate { get; set; }

        public int DataBits { get; set; }

        public PortsParity Parity { get; set; }

        public int StopBits { get; set; }

        public SerialPort SelectedPort { get; }
    }
}
