/*
 * A land earth station described by name, ID and ocean region.
 */
using System;
using System.ComponentModel;
using CommonLib.Generics;

namespace FunkCommon.Brasavio
{
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter<LandStation>))]
    public class LandStation
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public OceanRegion Ocean { get; set; }

        /// <summary>
        /// Defaults to an empty name and ID in the East Atlantic region.
        /// </summary>
        public LandStation() : 
            this(string.Empty, string.Empty, OceanRegion.EastAtlantic)
        {
        }

        public LandStation(string name, string id, OceanRegion ocean)
        {
            Name = name;
            ID = id;
            Ocean = ocean;
        }

        /// <summary>
        /// ID comes first, and Trim removes the space when either part is empty. ID "105" with an
        /// empty name gives "105", and an all-empty station gives an empty string.
        /// </summary>
        public string ToUiString()
        {
            return (ID + " " + Name).Trim();
        }
    }
}
