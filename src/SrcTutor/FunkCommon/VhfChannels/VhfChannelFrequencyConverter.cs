/*
 * Converts between VHF channel numbers and ship transmit or receive frequencies using a table read
 * once from an embedded CSV resource. The static constructor parses the lines into channel records
 * and builds one dictionary keyed by channel number and two keyed by frequency, which both public
 * lookups then share read-only. Each lookup returns 0 when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FunkCommon.VhfChannels
{
    public static class VhfChannelFrequencyConverter
    {
        private class Channel
        {
            public int ChannelNumber { get; set; }

            public long ShipTxFrequency { get; set; }

            public long ShipRxFrequency { get; set; }
        }

        private const string ResourceNameChannels = "FunkCommon.VhfChannels.VhfChannels.csv";

        private static readonly Dictionary<long, Channel> ShipTxfrequencyToChannelDict;
        private static readonly Dictionary<long, Channel> ShipRxfrequencyToChannelDict;
        private static readonly Dictionary<int, Channel> ChannelDict;

        /// <summary>
        /// Any exception here, such as a duplicate key or a first field int.Parse rejects, fails
        /// type initialization, so every later use of the class throws TypeInitializationException.
        /// </summary>
        static VhfChannelFrequencyConverter()
        {
            // Channels numbered 1000 or above are left out of both frequency maps; below 1000,
            // ToDictionary needs every Tx frequency and every Rx frequency to be unique, or it
            // throws ArgumentException.
            var alleKanaele = CreateChannelList(ResourceNameChannels);

            // ReSharper disable once ComplexConditionExpression
            ShipTxfrequencyToChannelDict = alleKanaele.Where(item => item.ChannelNumber < 1000).ToDictionary(item => item.ShipTxFrequency, item => item);
            // ReSharper disable once ComplexConditionExpression
            ShipRxfrequencyToChannelDict = alleKanaele.Where(item => item.ChannelNumber < 1000).ToDictionary(item => item.ShipRxFrequency, item => item);
            // Built from all channels, including those at 1000 and above, so number lookups reach
            // every channel and channel numbers must be unique overall.
            ChannelDict = alleKanaele.ToDictionary(item => item.ChannelNumber, item => item);
        }

        public static long GetFrequencyOfChannel(int channelNr, VhfChannelDirection direction)
        {
            Channel channel;

            if (ChannelDict.TryGetValue(channelNr, out channel))
            {
                // Any direction other than Tx gives the receive frequency.
                var freq = (direction == VhfChannelDirection.Tx) ? channel.ShipTxFrequency : channel.ShipRxFrequency;
                return freq;
            }

            return 0;
        }

        public static int GetChannelOfFrequency(long frequency, VhfChannelDirection direction)
        {
            Channel channel;
            // Tx searches the transmit map, and any other direction searches the receive map.
            Dictionary<long, Channel> someDict = (direction == VhfChannelDirection.Tx) ? ShipTxfrequencyToChannelDict : ShipRxfrequencyToChannelDict;

            if (someDict.TryGetValue(frequency, out channel))
            {
                return channel.ChannelNumber;
            }

            return 0;
        }

        private static List<Channel> CreateChannelList(string resourceName)
        {
            return RessourceCsvReader<Channel>.GetItemList(Assembly.GetCallingAssembly(), resourceName, ConvertToChannelItem);
        }

        private static Channel ConvertToChannelItem(string csvLine)
        {
            if (string.IsNullOrEmpty(csvLine))
            {
                return null;
            }

            var parts = csvLine.Split(';');
            // Empty lines and lines without exactly three ';'-separated fields become null; a
            // three-field line whose first field is not an integer makes int.Parse throw.
            if (parts.Length != 3)
            {
                return null;
            }

            var channelNr = int.Parse(parts[0]);

            // The second field becomes ShipTxFrequency and the third ShipRxFrequency, both
            // converted by ChannelUtils.GetFrequencyFromMhzString.
            var shipToShipFrequency = ChannelUtils.GetFrequencyFromMhzString(parts[1]);
            var shipToCoastFrequency = ChannelUtils.GetFrequencyFromMhzString(parts[2]);

            var item = new Channel
            {
                ChannelNumber = channelNr,
                ShipTxFrequency = shipToShipFrequency,
                ShipRxFrequency = shipToCoastFrequency
            };
            return item;
        }
    }
}
