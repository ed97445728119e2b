/*
 * Simulates a GPS receiver that reports a position set from outside, with a fresh timestamp. While
 * powered, a System.Timers.Timer fires every 5 seconds, and RefreshGPS stamps the current UTC time
 * into the position and raises NewGPSData. Switching power on also refreshes at once. Power state
 * and GPS data are written on serialization, while the timer is rebuilt on deserialization and
 * event subscribers are not stored.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Timers;
using CommonLib.Log;
using FunkCommon.Renbelix;

namespace FunkCommon.GPS
{
    [Serializable]
    [DataContract]
    public class GPSStandard : IGPSGeraet, ISerializable
    {
        private static readonly ILog Log = LogManager.GetLogger("FunkCommon.GPS.GPSStandard");

        public event OnGPSPowerChangedEventHandler PowerChanged;
        public event NewGPSDataEventHandler NewGPSData;

        public const string SERIALIZE_GPSDATA = "SERIALIZE_GPSDATA";
        public const string SERIALIZE_ISPOWER = "SERIALIZE_ISPOWER";

        [DataMember] private GPSData gpsdata;
        [DataMember] private bool isPower;

        /// <summary>
        /// The timer follows the power state. A refresh runs whenever power is set on, even if it
        /// already was, and PowerChanged fires only on an actual change.
        /// </summary>
        public bool IsPower
        {
            get { return isPower; }
            set
            {
                var oldValue = isPower;
                isPower = value;
                if (myTimer != null)
                {
                    myTimer.Enabled = value;
                }
                if (value)
                {
                    RefreshGPS();
                }

                if (oldValue != value)
                {
                    PowerChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Created by InitTimer. It is still null while the deserialization constructor sets
        /// IsPower, which is why the setter checks for null.
        /// </summary>
        private Timer myTimer;

        public string Name => "GPS Standard";

        public GPSData GPSData => this.gpsdata;

        public GPSStandard()
        {
            InitTimer();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the timer exists before the position is set.
        /// </summary>
        public GPSStandard(Position startPosition)
            : this()
        {
            this.gpsdata.Position = startPosition;
        }

        /// <summary>
        /// The position is set before power, so the refresh triggered by switching on already
        /// reports the start position.
        /// </summary>
        public GPSStandard(bool isPower, Position startPosition)
            : this(startPosition)
        {
            this.IsPower = isPower;
        }

        /// <summary>
        /// Restores power first, then builds the timer so its Enabled matches, then restores the
        /// GPS data. Each step logs and falls back on failure, so a damaged stream still yields an
        /// object, powered off or with default data. If power restores as on, the setter already
        /// refreshes with the GPS data not yet restored.
        /// </summary>
        public GPSStandard(SerializationInfo info, StreamingContext context)
        {
            try
            {
                IsPower = info.GetBoolean(SERIALIZE_ISPOWER);
            }
            catch (Exception ex)
            {
                Log.Error("GPSStandard (1)", ex);
                IsPower = false;
            }

            try
            {
                InitTimer();
            }
            catch (Exception ex)
            {
                Log.Error("GPSStandard (2)", ex);
            }

            try
            {
                gpsdata = (GPSData)info.GetValue(SERIALIZE_GPSDATA, gpsdata.GetType());
            }
            catch (Exception ex)
            {
                Log.Error("GPSStandard (3)", ex);
                gpsdata = default(GPSData);
            }
        }

        #region ISerializable Members

        /// <summary>
        /// Stores only the power flag and the GPS data, under the two SERIALIZE_ keys that the
        /// deserialization constructor reads.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(SERIALIZE_ISPOWER, IsPower);
            info.AddValue(SERIALIZE_GPSDATA, gpsdata, gpsdata.GetType());
        }

        #endregion

        /// <summary>
        /// Setzt die Startposition des GPS-Geräts
        /// </summary>
        /// <param name="startPosition"></param>
        public void SetStartPosition(Position startPosition)
        {
            this.gpsdata.Position = startPosition;
        }

        /// <summary>
        /// Updates only the timestamp and keeps the position, then passes this.gpsdata to handlers.
        /// When called from the timer, it runs on a thread-pool thread, so UI subscribers must
        /// marshal to their own thread.
        /// </summary>
        protected virtual void RefreshGPS()
        {
            this.gpsdata.Position.Zeit = DateTime.UtcNow;
            NewGPSData?.Invoke(this, this.gpsdata);
        }

        public void myTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            RefreshGPS();
        }

        /// <summary>
        /// Auto-resetting 5-second interval, enabled only while powered.
        /// </summary>
        private void InitTimer()
        {
            this.myTimer = new System.Timers.Timer();
            this.myTimer.Elapsed += new ElapsedEventHandler(this.myTimer_Elapsed);
            this.myTimer.AutoReset = true;
            this.myTimer.Interval = TimeSpan.FromSeconds(5).TotalMilliseconds;
            this.myTimer.Enabled = IsPower;
        }
    }
}
