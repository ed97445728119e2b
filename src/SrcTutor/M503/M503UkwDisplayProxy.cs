/*
 * Plain state holder for the Ukw display: transmit, busy, channel, info text, indicator flags,
 * power and dimmer, with no logic of its own.
 */
using System.CodeDom.Compiler;

namespace M503
{
	public class UkwDisplayProxy
	{
		public bool TX { get; set; }

		public bool Busy { get; set; }

		public int Channel { get; set; }

		public string InfoText { get; set; }

		public bool Duplex { get; set; }

		public bool High { get; set; }

		public bool StatusTag { get; set; }

		public bool StatusCall { get; set; }

		public bool Int { get; set; }

		public bool Blinken { get; set; }

		public bool PowerOn { get; set; }

		/// <summary>
		/// Dimmer is a plain int; no range is enforced here.
		/// </summary>
		public int Dimmer { get; set; }
	}
}
