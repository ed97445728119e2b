/*
 * Serializable top-level system settings that group the paint type, custom colors, time, serial
 * ports, printer and display settings, plus a flag and a Point for a custom system window
 * position.
 */
using System;
using System.Drawing;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class SystemSettings
    {
        public PaintType PaintType { get; set; }

        public ColorSettings CustomColors { get; set; }

        public TimeSettings Time { get; set; }

        public SerialPortsSettings SerialPorts { get; set; }

        public PrinterSettings Printer { get; set; }

        public DisplaySettings Display { get; set; }

        public bool IsCustomPosition { get; set; }

        public Point SystemWindowCustomPosition { get; set; }
    }
}
