/*
 * Holds per-channel data: number, duplex flag, function and sendeLeistung16High.
 */
using System.CodeDom.Compiler;

namespace M503
{
	public class UkwChannels
	{
		public class ClChannelInfo
		{
			public int Nr { get; set; }

			public bool Duplex { get; set; }

			public ChFunktion Funktion { get; set; }

			public bool sendeLeistung16High;
		}

		/// <summary>
		/// Byte-backed and numbered from 1, so the default value 0 matches no named function.
		/// </summary>
		public enum ChFunktion : byte
		{
			Nautik = 1,
			SchiffSchiff = 2,
			AnBord = 3,
			SchiffHafen = 4,
			Telephone = 5,
			RENBELIX = 6,
			Selektiv = 7,
			Intl = 8,
		}
	}
}
