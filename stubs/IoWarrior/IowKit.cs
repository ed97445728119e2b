// Stand-in for iowkit.dll, Code Mercenaries' native driver library of the IO-Warrior USB chips (IowKitOpenDevice,
// IowKitRead, IowKitWrite, ...) and the two kernel32 calls used beside it (GetLastError, CancelIo). Holds simulated
// IO-Warrior chips: a test (or nobody) plugs one in with IowKit.Plug, sets the levels at its input pins
// (pins are open drain: a pressed key pulls its pin to 0) and reads what the program wrote to the port latches.
using System.Collections.Generic;
using System.Threading;

namespace Stubs.IoWarrior
{
    public static class IowKit
    {
        public const int ProductIdIow40 = 0x1500;
        public const int ErrorTimeout = 1460;
        public const int ErrorOperationAborted = 995;
        public const int ErrorInvalidHandle = 6;

        private static readonly List<SimulatedIowDevice> Devices = new List<SimulatedIowDevice>();
        private static readonly List<SimulatedIowDevice> Opened = new List<SimulatedIowDevice>();
        [System.ThreadStatic] private static int _lastError;

        /// <summary>Plugs a simulated chip into the USB bus; the next IowKitOpenDevice finds it.</summary>
        public static SimulatedIowDevice Plug(int productId = ProductIdIow40, string serialNumber = "00001A2B", int revision = 0x1021)
        {
            lock (Devices)
            {
                var device = new SimulatedIowDevice(productId, serialNumber, revision);
                Devices.Add(device);
                return device;
            }
        }

        public static void Unplug(SimulatedIowDevice device)
        {
            lock (Devices)
            {
                Devices.Remove(device);
                Opened.Remove(device);
                device.Cancel();
            }
        }

        public static int GetLastError() => _lastError;

        public static int IowKitGetNumDevs()
        {
            lock (Devices)
            {
                return Opened.Count;
            }
        }

        /// <summary>Opens all plugged chips; returns the handle of the first one, 0 if there is none.</summary>
        public static int IowKitOpenDevice()
        {
            lock (Devices)
            {
                Opened.Clear();
                Opened.AddRange(Devices);
                _lastError = 0;
                return Opened.Count > 0 ? Opened[0].Handle : 0;
            }
        }

        /// <summary>Handle of the opened chip numDevice (1-based), 0 if there is no such chip.</summary>
        public static int IowKitGetDeviceHandle(int numDevice)
        {
            lock (Devices)
            {
                return numDevice >= 1 && numDevice <= Opened.Count ? Opened[numDevice - 1].Handle : 0;
            }
        }

        public static void IowKitCloseDevice(int handle)
        {
            lock (Devices)
            {
                Opened.Clear();
            }
        }

        public static int IowKitGetRevision(int handle) => Find(handle)?.Revision ?? 0;

        public static int IowKitGetProductId(int handle) => Find(handle)?.ProductId ?? 0;

        public static bool IowKitGetSerialNumber(int handle, out string serialNumber)
        {
            serialNumber = Find(handle)?.SerialNumber;
            return serialNumber != null;
        }

        public static bool IowKitSetTimeout(int handle, int timeoutMs)
        {
            var device = Find(handle);
            if (device == null)
                return false;
            device.ReadTimeoutMs = timeoutMs;
            return true;
        }

        /// <summary>Writes a report (report id 0, then one byte per port) to the port latches.</summary>
        public static int IowKitWrite(int handle, byte[] report)
        {
            var device = Find(handle);
            if (device == null)
            {
                _lastError = ErrorInvalidHandle;
                return 0;
            }
            device.Write(report);
            return report.Length;
        }

        /// <summary>
        /// Blocks until the pin levels change (or the timeout runs out, or CancelIo); then fills report id 0 and one byte
        /// per port and returns the number of bytes read, 0 on timeout/cancel (GetLastError tells which).
        /// </summary>
        public static int IowKitRead(int handle, byte[] report)
        {
            var device = Find(handle);
            if (device == null)
            {
                _lastError = ErrorInvalidHandle;
                return 0;
            }
            var read = device.Read(report, out var error);
            _lastError = error;
            return read;
        }

        public static bool CancelIo(int handle)
        {
            Find(handle)?.Cancel();
            return true;
        }

        private static SimulatedIowDevice Find(int handle)
        {
            lock (Devices)
            {
                return Opened.Find(d => d.Handle == handle) ?? Devices.Find(d => d.Handle == handle);
            }
        }
    }

    public sealed class SimulatedIowDevice
    {
        private static int _nextHandle = 0x100;
        private readonly object _lock = new object();
        private readonly byte[] _latch = { 0xFF, 0xFF, 0xFF, 0xFF };
        private readonly byte[] _inputs = { 0xFF, 0xFF, 0xFF, 0xFF };
        private int _changes;
        private int _reported;
        private bool _cancel;

        internal SimulatedIowDevice(int productId, string serialNumber, int revision)
        {
            Handle = Interlocked.Increment(ref _nextHandle);
            ProductId = productId;
            SerialNumber = serialNumber;
            Revision = revision;
        }

        public int Handle { get; }
        public int ProductId { get; }
        public string SerialNumber { get; }
        public int Revision { get; }
        public int ReadTimeoutMs { get; internal set; } = Timeout.Infinite;
        private int PortCount => ProductId == IowKit.ProductIdIow40 ? 4 : 2;

        /// <summary>What the program last wrote to the latch of a port.</summary>
        public byte GetOutputPort(int port)
        {
            lock (_lock) return _latch[port];
        }

        /// <summary>Sets the levels the outside world drives onto a port's pins.</summary>
        public void SetInputPort(int port, byte levels)
        {
            lock (_lock)
            {
                _inputs[port] = levels;
                _changes++;
                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>Presses (pulls to 0) or releases a key wired to a pin.</summary>
        public void SetKey(int port, int bit, bool pressed)
        {
            lock (_lock)
            {
                var levels = pressed ? _inputs[port] & ~(1 << bit) : _inputs[port] | (1 << bit);
                SetInputPort(port, (byte)levels);
            }
        }

        internal void Write(byte[] report)
        {
            lock (_lock)
            {
                for (var i = 0; i < PortCount && i + 1 < report.Length; i++)
                    _latch[i] = report[i + 1];
                _changes++;
                Monitor.PulseAll(_lock);
            }
        }

        internal int Read(byte[] report, out int error)
        {
            lock (_lock)
            {
                var timeout = ReadTimeoutMs;
                while (_reported == _changes && !_cancel)
                {
                    if (!Monitor.Wait(_lock, timeout))
                    {
                        error = IowKit.ErrorTimeout;
                        return 0;
                    }
                }
                if (_cancel)
                {
                    _cancel = false;
                    error = IowKit.ErrorOperationAborted;
                    return 0;
                }
                _reported = _changes;
                report[0] = 0;
                for (var i = 0; i < PortCount && i + 1 < report.Length; i++)
                    report[i + 1] = (byte)(_latch[i] & _inputs[i]);
                error = 0;
                return PortCount + 1;
            }
        }

        internal void Cancel()
        {
            lock (_lock)
            {
                _cancel = true;
                Monitor.PulseAll(_lock);
            }
        }
    }
}
