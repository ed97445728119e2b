/*
 * Holds one four-port snapshot of device data; equality compares the ports packed into a single
 * int.
 */
namespace Jalrotor.Framework.Devices.Iow
{
    public struct iowPortData
    {
        public byte byPort0;
        public byte byPort1;
        public byte byPort2;
        public byte byPort3;

        public override string ToString()
        {
            return $"0:0x{byPort0:X02}; 1:0x{byPort1:X02}; 2:0x{byPort2:X02}; 3:0x{byPort3:X02}";
        }

        public int ToInt()
        {
            // Port 3 is the high byte and port 0 the low byte; for example, ports 0x01, 0x02, 0x03
            // and 0x04 give 0x04030201.
            return (((this.byPort3 << 8 | this.byPort2) << 8 | this.byPort1) << 8 | this.byPort0);
        }

        public static bool operator == (iowPortData x, iowPortData y)
        {
            return x.ToInt() == y.ToInt();
        }

        public static bool operator !=(iowPortData x, iowPortData y)
        {
            return !(x.ToInt() == y.ToInt());
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

    }
}
