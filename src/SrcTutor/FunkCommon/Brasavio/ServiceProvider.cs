/*
 * Settings for one service provider: several text settings, a type and value, a default flag, and
 * one LES string per ocean region. The per-region strings live in a private dictionary that the
 * constructor fills with all four regions. AORW, AORE, POR, IOR and GetCurrentLES all read or
 * write that same dictionary.
 */
using System;
using System.Collections.Generic;

namespace FunkCommon.Brasavio
{
    [Serializable]
    public class ServiceProvider
    {
        /// <summary>
        /// Holds the four regions from construction on, and the indexer-based accessors below rely
        /// on that.
        /// </summary>
        private readonly Dictionary<OceanRegion, string> OceanRegions;
        /// <summary>
        /// A shared static instance named "TEST". Its properties are settable, so a change to it is
        /// seen by every user.
        /// </summary>
        public static ServiceProvider TestTypes { get; } = new ServiceProvider("TEST");

        public string Id { get; private set; }

        public string Name { get; set; }

        public string InternetAddressCommand { get; set; }

        public string CarbonCopy { get; set; }

        public string BlindCarbonCopy { get; set; }

        public string Subject { get; set; }

        public string MessagePrefix { get; set; }
        
        public string Type { get; set; }

        public string Value { get; set; }

        public bool IsDefault { get; set; }

        /// <summary>
        /// Uses an empty name, and Id is still a new GUID.
        /// </summary>
        public ServiceProvider() : this(string.Empty) { }

        public ServiceProvider(string name)
        {
            Id = Guid.NewGuid().ToString();
            OceanRegions = new Dictionary<OceanRegion, string>();
            OceanRegions.Add(OceanRegion.WestAtlantic, string.Empty);
            OceanRegions.Add(OceanRegion.EastAtlantic, string.Empty);
            OceanRegions.Add(OceanRegion.Pacific, string.Empty);
            OceanRegions.Add(OceanRegion.Indian, string.Empty);

            Name = name;
            // Type starts as "SPECIAL" for every new provider.
            Type = "SPECIAL";
        }



        public string AORW
        {
            get { return OceanRegions[OceanRegion.WestAtlantic]; }
            set { OceanRegions[OceanRegion.WestAtlantic] = value; }
        }

        public string AORE
        {
            get { return OceanRegions[OceanRegion.EastAtlantic]; }
            set { OceanRegions[OceanRegion.EastAtlantic] = value; }
        }

        public string POR
        {
            get { return OceanRegions[OceanRegion.Pacific];}
            set { OceanRegions[OceanRegion.Pacific] = value;}
        }

        public string IOR
        {
            get { return OceanRegions[OceanRegion.Indian]; }
            set { OceanRegions[OceanRegion.Indian] = value;}
        }

        /// <summary>
        /// Returns the string stored for the region, which is empty until set. A region value
        /// outside the four throws KeyNotFoundException.
        /// </summary>
        public string GetCurrentLES(OceanRegion region)
        {
            return OceanRegions[region];
        }
    }
}
