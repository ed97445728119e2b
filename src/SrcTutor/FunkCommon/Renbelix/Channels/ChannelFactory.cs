/*
 * Picks a random channel from one of four tables read from embedded CSV resources. The static
 * constructor loads all four lists once, converting each line with ConvertToChannelItem, and each
 * getter returns a random entry of its list through the shared Random. Entries are ChannelItem
 * objects held in the lists, so a caller that changes one changes it for later picks too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FunkCommon.VhfChannels;

namespace FunkCommon.Renbelix.Channels {
	internal static class ChannelFactory {
		private const string BaseNamespace = "FunkCommon.Renbelix.Channels.";
		private const string ResourceNameItuChannels = BaseNamespace + "ITUChannels.csv";
		private const string ResourceNameRenbelixAllShipsChannels = BaseNamespace + "RenbelixAllShipsChannels.csv";
		private const string ResourceNameRenbelixIndividualChannels = BaseNamespace + "RenbelixIndividualChannels.csv";
		private const string ResourceNameDistressChannels = BaseNamespace + "DistressChannels.csv";
		
		private static readonly IList<ChannelItem> ItuChannels;
		private static readonly IList<ChannelItem> RenbelixAllShipsChannels;
		private static readonly IList<ChannelItem> RenbelixIndividualChannels;
		private static readonly IList<ChannelItem> DistressChannels;

		private static readonly Random Rnd;

		static ChannelFactory() {
			Rnd = new Random();
			ItuChannels = CreateChannelList(ResourceNameItuChannels);
			RenbelixAllShipsChannels = CreateChannelList(ResourceNameRenbelixAllShipsChannels);
			RenbelixIndividualChannels = CreateChannelList(ResourceNameRenbelixIndividualChannels);
			DistressChannels = CreateChannelList(ResourceNameDistressChannels);
		}

		internal static ChannelItem GetItuChannel() {
			return GetRandomItem(ItuChannels);
		}

		internal static ChannelItem GetRenbelixAllShipsChannel() {
			return GetRandomItem(RenbelixAllShipsChannels);
		}

		internal static ChannelItem GetRenbelixIndividualChannel() {
			return GetRandomItem(RenbelixIndividualChannels);
		}

		internal static ChannelItem GetDistressChannel() {
			return GetRandomItem(DistressChannels);
		}

		private static List<ChannelItem> CreateChannelList(string resourceName) {
			return RessourceCsvReader<ChannelItem>.GetItemList(Assembly.GetCallingAssembly(), resourceName, ConvertToChannelItem);
		}

		private static ChannelItem GetRandomItem(IList<ChannelItem> channelList) {
			// The upper bound of Next is exclusive, so the index runs from 0 to Count - 1; the
			// list must not be empty.
			var itemIdx = Rnd.Next(0, channelList.Count);
			return channelList[itemIdx];
		}
		
		/// <summary>
		/// Expects exactly three semicolon-separated fields, channel;rx kHz;tx kHz, and returns
		/// null for anything else. Example: "12;4000;4100" gives ChannelAsNr 12, RxFrequency
		/// 4000000 and TxFrequency 4100000. A non-numeric field throws from the parse.
		/// </summary>
		private static ChannelItem ConvertToChannelItem(string csv) {
			if(string.IsNullOrEmpty(csv))
				return null;
			
			var values = csv.Split(';');
			if(values.Length != 3)
				return null;

			var channelStr = values[0];
			
			var rxkHz = values[1];
			var txkHz = values[2];

			var rxFrequency = rxkHz.GetFrequencyFromKhzString();
			var txFrequency = txkHz.GetFrequencyFromKhzString();

			// Every table entry gets SsbTelephony mode.
			var retVal = new ChannelItem {
				Channel = channelStr,
				Mode = ChannelMode.SsbTelephony,
				RxFrequency = rxFrequency,
				TxFrequency = txFrequency
			};

			return retVal;
		}
	}
    
	/// <summary>
	/// Channel is only a string view of ChannelAsNr: setting "07" stores 7 and reads back as "7".
	/// </summary>
	[Serializable]
	internal class ChannelItem {
		public string Channel {
			get {
				return ChannelAsNr.ToString();
			}
			set {
				ChannelAsNr = Int32.Parse(value);
			}
		}
		public int ChannelAsNr { get; set; }
		public int TxFrequency { get; set; }
		public int RxFrequency { get; set; }
		public ChannelMode Mode { get; set; }
	}
}
