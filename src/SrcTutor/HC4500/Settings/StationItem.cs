/*
 * Holds one address-book station: its name, MMSI and two channel lists, plus a Guid created at
 * construction as its identity.
 */
using System;
using System.Collections.Generic;
using FunkCommon.Renbelix;

namespace HC4500.Settings
{
	/// <summary>
	/// Adresseintrag einer Station
	/// </summary>
	[Serializable]
	sealed class StationItem
	{	
	    private readonly Guid _key;
        private string _name;
		private Mmsi _mmsi;
        private readonly List<ChannelItem> _channels;
        private readonly List<ChannelItem> _renbelixChannels;

        public StationItem()
        {
            // Hc4500Settings finds the selected station by this Guid, so two stations with the
            // same name stay distinct.
            _key = Guid.NewGuid();
            _channels = new List<ChannelItem>();
            _renbelixChannels = new List<ChannelItem>();
        }

        internal Guid Id => _key;

        public string Name { get => _name; set => _name = value; }
        public Mmsi Mmsi { get => _mmsi; set => _mmsi = value; }
        public List<ChannelItem> Channels => _channels;
        public List<ChannelItem> RenbelixChannels => _renbelixChannels;
    }
}
