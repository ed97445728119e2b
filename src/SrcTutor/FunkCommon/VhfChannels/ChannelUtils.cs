/*
 * Defines VhfChannelDirection, whose six names share two values (ShipTx = CoastRx = Tx = 0, ShipRx
 * = CoastTx = Rx = 1), and the helpers that turn table frequency strings into whole hertz.
 */
using System;
using System.Globalization;

namespace FunkCommon.VhfChannels {
	public enum VhfChannelDirection {
		ShipTx = CoastRx,
		CoastRx = 0,
		ShipRx = CoastTx,
		CoastTx = 1,
		Tx = ShipTx,
		Rx = ShipRx
	}

	/// <summary>
	/// Frequenzangaben der Kanaltabellen (MHz/kHz, Punkt als Dezimaltrenner) in Hz.
	/// </summary>
	public static class ChannelUtils {
		public static long GetFrequencyFromMhzString(string mhz) {
			return (long)Math.Round(decimal.Parse(mhz.Trim(), CultureInfo.InvariantCulture) * 1000000m);
		}

		/// <summary>
		/// Math.Round on decimal rounds halves to even, so "1.0005" becomes 1000.5 and then 1000.
		/// Inputs above 2147483.647 kHz overflow the int cast and throw.
		/// </summary>
		public static int GetFrequencyFromKhzString(this string khz) {
			return (int)Math.Round(decimal.Parse(khz.Trim(), CultureInfo.InvariantCulture) * 1000m);
		}
	}
}
