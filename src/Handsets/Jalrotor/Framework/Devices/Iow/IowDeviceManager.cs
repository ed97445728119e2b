/*
 * Manages devices reached through IowRawInterface. GetDevice opens the kit once and caches one
 * manager per index in a static array. For each new manager it reads the handle, firmware
 * revision, product id and serial number, and drives ports 0–2 high. Every SetPortData overload
 * ends in one full four-port write, where untouched ports are written as 0xFF. AsyncListenerStart
 * runs a background thread that polls reads and raises OnPortDataChanged on that thread, and
 * AsyncListenerStop ends it through CancellationPending and CancelIo. Dispose resets the shared
 * static state, which affects every cached manager.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace Jalrotor.Framework.Devices.Iow
{
    public class IowDeviceManager : System.IDisposable
    {
        #region Privates

        private Thread m_theReaderThread;

        /// <summary>
        /// Passed to the worker thread as its start argument; ThreadWorkerFunc returns at once if
        /// it receives anything else.
        /// </summary>
        private class ThreadParameter
        {
            public IowDeviceManager CallingDeviceManager { get; set; }
            public ParameterizedThreadStart ThreadStart { get; set; }
        }

        #endregion

        #region Diagnostics

        private static void DumpInfo(string s)
        {
            Trace.WriteLine(s);
        }


        #endregion

        #region Static access to Iow devices

        /// <summary>
        /// A value of -1 means the kit is not open. GetDevice opens it on first use and Dispose
        /// sets it back to -1.
        /// </summary>
        private static int m_iowMasterManagerHandle = -1;

        /// <summary>
        /// static
        /// </summary>
        /// <returns></returns>
        public static int GetDeviceCount()
        {
            DumpInfo("Opening device...");
            var deviceCount = IowRawInterface.IowKitGetNumDevs();
            DumpInfo("Devices connected: " + deviceCount);
            return deviceCount;
        }

        #endregion

        #region Static Device Access

        /// <summary>
        /// Indexed by deviceIdx + 1, so a deviceIdx of 15 or more, or below -1, throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static readonly IowDeviceManager[] m_staticManagers = new IowDeviceManager[16];

        public static IowDeviceManager GetDefaultDevice()
        {
            return GetDevice(0);

        }

        #endregion

        #region Dev Mgr input

        private IowDeviceManager()
        {
        }

        public int DeviceIdx { get; private set; }

        public int DeviceHandle { get; private set; }

        public String DeviceSerialNumber { get; private set; }

        #endregion

        public static IowDeviceManager GetDevice(Int32 deviceIdx)
        {
            // Both the stored DeviceIdx and the index given to IowKitGetDeviceHandle are this
            // shifted value, so GetDevice(0) asks for device 1.
            var curIdx = deviceIdx + 1;

            if (m_iowMasterManagerHandle == -1)
            {
                m_iowMasterManagerHandle = IowRawInterface.IowKitOpenDevice();
                var err = IowRawInterface.GetLastError();
                // A zero handle means opening failed. The -1 marker is restored so the next call
                // tries again, and null is returned.
                if (m_iowMasterManagerHandle == 0)
                {
                    m_iowMasterManagerHandle = -1;
                    return null;
                }
            }

            // Later calls for the same index return the cached manager without touching the
            // hardware again.
            if (m_staticManagers[curIdx] == null)
            {
                var m = new IowDeviceManager();
                m.DeviceIdx = curIdx;
                m.DeviceHandle = IowRawInterface.IowKitGetDeviceHandle(m.DeviceIdx);
                m.DeviceFirmwareRevisionInt = IowRawInterface.IowKitGetRevision(m.DeviceHandle);

                var myHex = string.Format("{0:X4}", m.DeviceFirmwareRevisionInt);
                m.DeviceFirmwareRevisionString =
                    string.Format("{0}.{1}.{2}.{3}", myHex[0], myHex[1], myHex[2], myHex[3]);

                m.DeviceProductId = IowRawInterface.IowKitGetProductId(m.DeviceHandle);

                var serialNr = IowRawInterface.GetSerialNumber(m.DeviceHandle);

                DumpInfo("Device serial no.:" + serialNr);
                m.DeviceSerialNumber = serialNr;

                m_staticManagers[curIdx] = m;

                // Drives every pin of ports 0–2 high. Each call writes all four ports, with the
                // other ports also set to 0xFF.
                m.SetPortData(0, 0xFF);
                m.SetPortData(1, 0xFF);
                m.SetPortData(2, 0xFF);
            }

            return m_staticManagers[curIdx];
        }

        public override string ToString()
        {
            return string.Format("DevIdx:{0}, DevHandle:{1}, IsIow40:{3}, ProductId:{4}, Serial:{2}",
                DeviceIdx, DeviceHandle, DeviceSerialNumber, IsIow40Device, DeviceProductId);
        }



        #region Public Interface

        /// <summary>
        /// Any existing reader is aborted first, so each manager has at most one reader thread. The
        /// background flag keeps the thread from holding the process open.
        /// </summary>
        public void AsyncListenerStart()
        {
            if (m_theReaderThread != null)
            {
                m_theReaderThread.Abort();
                m_theReaderThread = null;
            }

            if (m_theReaderThread == null)
            {
                var tstart = new ParameterizedThreadStart(this.ThreadWorkerFunc);
                m_theReaderThread = new Thread(tstart);
                m_theReaderThread.IsBackground = true;
                var hp = new ThreadParameter();
                hp.CallingDeviceManager = this;
                hp.ThreadStart = tstart;
                m_theReaderThread.Name = string.Format("IowListenerWorkerThread for DeviceId/Handle {0}/{1}", this.DeviceIdx,
                    this.DeviceHandle);
                m_theReaderThread.Start(hp);
            }
        }

        public bool AsyncListenerRunning
        {
            get
            {
                if (m_theReaderThread == null)
                    return false;

                if (m_theReaderThread.IsAlive == false)
                    return false;

                return true;
            }
        }

        public void AsyncListenerStop()
        {
            if (!AsyncListenerRunning)
                return;

            CancellationPending = true;

            // Cancels pending I/O on the handle so a blocked read can return and the loop can
            // re-check CancellationPending.
            IowRawInterface.CancelIo(DeviceHandle);

            // Gives the worker half a second to leave on its own before it is aborted; the
            // unbounded Join further down then waits for it to end.
            m_theReaderThread.Join(500);

            if (AsyncListenerRunning)
                m_theReaderThread.Abort();

            IowRawInterface.CancelIo(DeviceHandle);

            m_theReaderThread.Join();

            if (m_theReaderThread.IsAlive)
            { }

            m_theReaderThread = null;
        }

        public iowPortData PortDataLast { get; private set; }

        public delegate void OnPortDataChangedDelegate(IowDeviceManager sender, iowPortData pdBefore, iowPortData pdNew);

        public event OnPortDataChangedDelegate OnPortDataChanged;

        public int DeviceProductId { get; private set; }

        /// <summary>
        /// Compares against the product id read when the manager was created; ThreadWorkerFunc
        /// passes the result to the read call.
        /// </summary>
        public bool IsIow40Device
        {
            get
            {
                const Int32 prdIdIow40 = 0x1500;

                if (DeviceProductId == prdIdIow40)
                    return true;
                else
                    return false;
            }
        }

        public bool IsIow24Device
        {
            get
            {
                const Int32 prdIdIow24 = 0x1501;

                if (DeviceProductId == prdIdIow24)
                    return true;
                else
                    return false;
            }
        }

        private void RaiseOnPortDataChangedEvent(iowPortData pdBefore, iowPortData pdNew)
        {
            if (this.OnPortDataChanged != null)
            {
                this.OnPortDataChanged(this, pdBefore, pdNew);
            }
        }

        /// <summary>
        /// True writes 0xFF; false clears only the chosen bit. For example, port bit 2 false gives
        /// ~0x04, which is 0xFB, so every other pin of that port is written high.
        /// </summary>
        public void SetPortData(Int32 portIdZeroBased, Int32 portBitZeroBased,
                               bool bitData)
        {
            Int32 iin = 0xFF;

            var bitMsk = (int)1;
            bitMsk <<= portBitZeroBased;

            if (bitData == false)
                iin = ~bitMsk;

            var portData = (Byte) iin;

            this.SetPortData(portIdZeroBased, portData);
        }

        /// <summary>
        /// The mask is built in a byte, so a bit index of 8 or more gives a mask of 0 and returns
        /// false. For example, 0x05 with bit 2 tests the mask 0x04 and returns true.
        /// </summary>
        public static bool TestBit(Byte val, Int32 iBit2TestZeroBased)
        {
            Byte bTst = 1;

            bTst = (Byte) (bTst << iBit2TestZeroBased);

            if ((val & bTst) > 0)
                return (true);
            else
                return (false);
        }
        

        /// <summary>
        /// Only the named port gets portData and the others get 0xFF, so an index outside 0–3
        /// writes 0xFF to all ports.
        /// </summary>
        public void SetPortData(Int32 portIdZeroBased, Byte portData)
        {
            iowPortData pds;
            Byte pd = 0xFF;

            if (portIdZeroBased == 0)
                pd = portData;
            pds.byPort0 = pd;

            pd = 0xFF;
            if (portIdZeroBased == 1)
                pd = portData;
            pds.byPort1 = pd;

            pd = 0xFF;
            if (portIdZeroBased == 2)
                pd = portData;
            pds.byPort2 = pd;

            pd = 0xFF;
            if (portIdZeroBased == 3)
                pd = portData;
            pds.byPort3 = pd;

            this.SetPortData(pds);
        }

        public void SetPortData(iowPortData pd)
        {
            IowRawInterface.WriteDataIow40(this.DeviceHandle, pd);
        }

        #endregion

        #region private interface

        public bool CancellationPending { get; private set; }

        private void ThreadWorkerFunc(object o)
        {
            var tp = o as ThreadParameter;
            if (tp == null)
                return;

            // Sets a 500 ms timeout on reads, so the loop wakes at least that often to check for
            // cancellation.
            IowRawInterface.IowKitSetTimeout(tp.CallingDeviceManager.DeviceHandle, 500);

            try
            {
                // The loop runs until cancellation, or until the thread state is no longer exactly
                // Background, which happens once an abort has been requested.
                while (!tp.CallingDeviceManager.CancellationPending &&
                       System.Threading.Thread.CurrentThread.ThreadState == System.Threading.ThreadState.Background)
                {
                    iowPortData iowPd;
                    iowPd.byPort0 = 0;
                    iowPd.byPort1 = 0;
                    iowPd.byPort2 = 0;
                    iowPd.byPort3 = 0;

                    // A failed read, including a timeout, is ignored and the loop polls again.
                    if (!IowRawInterface.ReadDataIow24or40(tp.CallingDeviceManager.DeviceHandle, this.IsIow40Device,
                        ref iowPd))
                    {
                        var err = IowRawInterface.GetLastError();
                        switch (err)
                        {
                            case 0: // No Error -> just no Data
                                break;
                            case 1460: // ERROR_TIMEOUT
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        var isNewData = iowPd != this.PortDataLast;

                        // Raised for every successful read, on this worker thread, before
                        // PortDataLast is updated, so handlers that read PortDataLast still see
                        // the previous value.
                        RaiseOnPortDataChangedEvent(this.PortDataLast, iowPd);
                        this.PortDataLast = iowPd;
                    }

                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared here so a later AsyncListenerStart begins with the flag false, whether
                // the loop ended by cancellation, abort or exception.
                this.CancellationPending = false;
            }
        }

        public int DeviceFirmwareRevisionInt { get; private set; }
        public string DeviceFirmwareRevisionString { get; private set; }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Clears every cached manager and resets the open marker, so the next GetDevice reopens
        /// the kit and builds new managers.
        /// </summary>
        public void Dispose()
        {
            AsyncListenerStop();
            IowRawInterface.IowKitCloseDevice(this.DeviceHandle);
            Array.Clear(m_staticManagers, 0, m_staticManagers.Length);
            m_iowMasterManagerHandle = -1;
        }

        #endregion


    }
}
