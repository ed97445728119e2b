/*
 * Contract for a GPS source that is switched via IsPower, seeded with a start position, and raises
 * events carrying GPSData and on power changes. GPSData is a struct, so reading the property
 * returns a copy.
 */
using FunkCommon.Renbelix;
using System;
using System.Runtime.Serialization;

namespace FunkCommon.GPS
{
    public delegate void NewGPSDataEventHandler(object sender, GPSData Data);
    public delegate void OnGPSPowerChangedEventHandler(object sender);

    public interface IGPSGeraet
    {
		event NewGPSDataEventHandler NewGPSData;
        event OnGPSPowerChangedEventHandler PowerChanged;

        string Name { get; }
        bool IsPower { get; set; }

        GPSData GPSData { get; }

        void SetStartPosition(Position startPosition);

	}

    [Serializable, DataContract]
    public struct GPSData
    {
        [DataMember]
        public Position Position;
        [DataMember]
        public Double Speed;
        [DataMember]
        public Double Course;
    }
}
