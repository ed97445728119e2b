/*
 * Public device class for the M503 radio. It derives from BasisUkwFunkGeraet and implements the
 * task, Sprechfunk and form interfaces. In the code shown it only declares properties and delegate
 * types, with no logic.
 */
using Aufgaben;
using CommonLib;
using CommonLib.Controls;
using System.Windows.Forms;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;

using Jalrotor.Framework.Devices.Funk;
using M503;
using MisaTor;


namespace M503
{
	public class M503 : BasisUkwFunkGeraet, IUkwFunkGeraetAufgaben, ISupportSprechfunkHardware, ISupportSprechfunk, IFormM503
	{
		internal virtual FlowLayoutPanel Panel { get; set; }

		internal virtual ControlDS100 ControlDS100 { get; set; }

		internal virtual ControlM503 ControlM503 { get; set; }

		private WebButton wbtnExchange { get; set; }

		private MmsiLabel mmsiLabel { get; set; }

		private Label labelFunkNumber { get; set; }

		/// <summary>
		/// Always reports the device as powered on; no field backs this value.
		/// </summary>
		public override bool IsPowerOn
		{
			get
			{
				return true;
			}
		}

		public override Mmsi Mmsi { get; set; }

		public override bool IsOwnNumberVisible { get; set; }

		/// <summary>
		/// Delegate signatures matching a getter and a setter for the MMSI label's visibility.
		/// </summary>
		public delegate bool MMSILabelGetVisibilityDelegate();

		public delegate void MMSILabelShowDelegate(bool isVisible);


		/// <summary>
		/// Private delegate signatures taking a received RenbelixCall or SprechfunkDaten.
		/// </summary>
		private delegate void RenbelixCallHandler(RenbelixCall renbelixCall);

		private delegate void SprechfunkDataHandler(SprechfunkDaten sfDaten);


		public override object Einstellungen { get; set; }

		public override Atis Atis { get; set; }
	}
}
