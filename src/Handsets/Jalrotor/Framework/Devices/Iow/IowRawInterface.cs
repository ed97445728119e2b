using System;
using Stubs.IoWarrior;

namespace Jalrotor.Framework.Devices.Iow
{
    /// <summary>
    /// The IO-Warrior driver calls (iowkit.dll; GetLastError/CancelIo from kernel32), here on the stand-in Stubs.IoWarrior.IowKit.
    /// </summary>
    public static class IowRawInterface
    {
        public static int IowKitGetNumDevs() => IowKit.IowKitGetNumDevs();

        public static int IowKitOpenDevice() => IowKit.IowKitOpenDevice();

        public static int GetLastError() => IowKit.GetLastError();

        public static int IowKitGetDeviceHandle(int numDevice) => IowKit.IowKitGetDeviceHandle(numDevice);

        public static int IowKitGetRevision(int handle) => IowKit.IowKitGetRevision(handle);

        public static int IowKitGetProductId(int handle) => IowKit.IowKitGetProductId(handle);

        public static string GetSerialNumber(int handle)
        {
            if (!IowKit.IowKitGetSerialNumber(handle, out var serial))
                throw new InvalidOperationException("IO-Warrior " + handle + " does not answer.");
            return serial;
        }

        public static bool IowKitSetTimeout(int handle, int timeoutMs) => IowKit.IowKitSetTimeout(handle, timeoutMs);

        public static bool CancelIo(int handle) => IowKit.CancelIo(handle);

        public static void IowKitCloseDevice(int handle) => IowKit.IowKitCloseDevice(handle);

        public static bool WriteDataIow40(int handle, iowPortData pd)
        {
            var report = new byte[] { 0, pd.byPort0, pd.byPort1, pd.byPort2, pd.byPort3 };
            return IowKit.IowKitWrite(handle, report) == report.Length;
        }

        public static bool ReadDataIow24or40(int handle, bool isIow40, ref iowPortData pd)
        {
            var report = new byte[isIow40 ? 5 : 3];
            if (IowKit.IowKitRead(handle, report) != report.Length)
                return false;
            pd.byPort0 = report[1];
            pd.byPort1 = report[2];
            if (isIow40)
            {
                pd.byPort2 = report[3];
                pd.byPort3 = report[4];
            }
            return true;
        }
    }
}
