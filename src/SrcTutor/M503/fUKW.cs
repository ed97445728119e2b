/*
 * Models the M503's front controls: power, the channel 16 key, the rotary channel knob and HI/LO
 * transmit power. Kanal16, KanalDrehen and HiLo do nothing while the unit is off. Each control
 * updates its state (currentChannel, plus High and CallChannel in the setup container), plays a
 * sound and calls DisplayRefresh. DisplayRefresh copies that state into the UkwDisplayProxy and
 * writes three text lines to m503.Display. SetDs100 must be called before PowerSwitch, because
 * PowerSwitch switches the DS100 along with the M503.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Aufgaben;
using MisaTor;
using FunkCommon;
using FunkCommon.Sprechfunk;
using Jalrotor.Framework.Devices;

namespace M503
{
	public class UKWFunktion : IUkwM503RENBELIXControl
	{
		private enum ReceiveState
		{
			Idle,
			Listening,
			Transmitting,
			Blocked
		}

		private enum BusyState
		{
			Quiet,
			Busy,
			Squelched,
			Timeout,
			Error
		}

		private enum ChannelWaitState
		{
			Waiting,
			ChannelFree,
			ChannelBusy,
			Timeout,
			Cancelled
		}

		public delegate void onSprechfunkEingegebenEventHandler(object sender, SprechfunkDaten meldung);

		public delegate void onBusyWarteEreignisEventHandler(object sender, bool isRauschen);

		public delegate void onKanalWarteEreignisEventHandler(object sender, int channelNr);

		private const int ShortInterval = 100;

		private const int LongInterval = 500;

		private MisaTor.IM503 m503;

		private ClRenbelixSetupContainer setupContainer;

		private FunkCommon.FunkShared.EmpfangsController empfangsController;

		private UkwDisplayProxy displayProxy;

		private bool isStarted;

		private bool isTransmitting;

		private bool isReceiving;

		private int currentChannel;

		private bool isScanning;

		private bool isDualWatch;

		private IDS100UkwControl ukwControl;

		private ISprechfunkEingabe sprechfunkEingabe;

		public ClSoundfunktion SoundFunktion;

		private System.Drawing.Rectangle maxSprechfunkRectangle;

		private bool remoteMode;

		private eSetModeMenu setModeMenu;

		private BusyState busyState;

		private System.Windows.Forms.Timer busyTimer;

		private System.Windows.Forms.Timer channelTimer;

		private int lastChannel;

		private int waitTicks;

		private int busyTicks;

		private int timeoutTicks;

		private bool isWaiting;

		private bool isRepeat;

		private ReceiveState receiveState;

		private ChannelWaitState channelWaitState;

		private int channelWaitNumber;

		/// <summary>
		/// Holds a boxed bool; PowerSwitch unboxes it with (bool), so a value of any other type
		/// makes that cast throw.
		/// </summary>
		public object PowerOn { get; set; }

		public bool ATIS { get; }

		public UkwChannels myUkwChannels { get; }

		public bool RENBELIX_UnderControl { get; set; }

		public bool RENBELIX_TX { get; set; }

		public bool RENBELIX_Busy { get; set; }

		public int RENBELIX_AktChannel
		{
			get
			{
				return currentChannel;
			}
		}

		private bool InternalBusy { get; set; }

		public System.Drawing.Rectangle MaxSprechfunkRectangle
		{
			get
			{
				return maxSprechfunkRectangle;
			}
			set
			{
				this.maxSprechfunkRectangle = value;
			}
		}

		internal bool IsRemoteMode
		{
			get
			{
				return remoteMode;
			}
			set
			{
				this.remoteMode = value;
			}
		}

		public UKWFunktion(MisaTor.IM503 m503, ClRenbelixSetupContainer setupContainer, ClSoundfunktion soundFunktion)
		{
			this.m503 = m503;
			this.setupContainer = setupContainer;
			this.SoundFunktion = soundFunktion;
			this.displayProxy = new UkwDisplayProxy();
			// Starts on channel 16, and lastChannel starts equal to it until the first change.
			this.currentChannel = 16;
			this.lastChannel = 16;
			this.PowerOn = false;
		}

		/// <summary>das DS100, das mit dem M503 ein- und ausgeschaltet wird</summary>
		internal void SetDs100(IDS100UkwControl ukwControl)
		{
			// Must be set before PowerSwitch, which dereferences ukwControl without a null check.
			this.ukwControl = ukwControl;
		}

		/// <summary>POWER: M503 und DS100 ein bzw. aus</summary>
		public void PowerSwitch()
		{
			// Toggles power; isStarted and both devices follow the new value.
			bool an = !(bool)this.PowerOn;
			this.PowerOn = an;
			this.isStarted = an;
			this.displayProxy.PowerOn = an;
			this.ukwControl.PowerOn = an;
			if (an)
			{
				// Beeps only when switching on.
				this.SoundFunktion.Play(eM503Sound.BeepOk);
			}
			DisplayRefresh();
		}

		/// <summary>16: Kanal 16</summary>
		public void Kanal16()
		{
			if (this.isStarted)
			{
				this.SoundFunktion.Play(eM503Sound.BeepOk);
				RENBELIX_SetChannel(16);
				DisplayRefresh();
			}
		}

		/// <summary>Drehknopf: naechster bzw. voriger Sprechfunkkanal (1-28, 60-88, ohne 70)</summary>
		public void KanalDrehen(int richtung)
		{
			if (!this.isStarted)
			{
				return;
			}
			// Steps in the given direction, wrapping from 88 to 1 and from 1 to 88, and skips
			// 29-59 and 70; e.g. +1 from 28 gives 60, +1 from 69 gives 71, and -1 from 60 gives
			// 28.
			int kanal = this.currentChannel;
			do
			{
				kanal += richtung;
				if (kanal > 88)
				{
					kanal = 1;
				}
				if (kanal < 1)
				{
					kanal = 88;
				}
			}
			while (kanal == 70 || (kanal > 28 && kanal < 60));
			this.SoundFunktion.Play(eM503Sound.DreherTurn);
			RENBELIX_SetChannel(kanal);
			DisplayRefresh();
		}

		/// <summary>HI/LO: Sendeleistung umschalten</summary>
		public void HiLo()
		{
			if (this.isStarted)
			{
				this.SoundFunktion.Play(eM503Sound.BeepOk);
				// Toggled in the shared setup so the setting persists there; DisplayRefresh reads
				// it back from the setup.
				this.setupContainer.RenbelixSetup.High = !this.setupContainer.RenbelixSetup.High;
				DisplayRefresh();
			}
		}

		public void RENBELIX_SetChannel(int channel)
		{
			// Keeps the previous channel, then updates the setup's CallChannel before notifying
			// subscribers; with no subscribers the ?. call does nothing.
			this.lastChannel = this.currentChannel;
			this.currentChannel = channel;
			this.setupContainer.RenbelixSetup.CallChannel = channel;
			this.onKanalWarteEreignis?.Invoke(this, channel);
		}

		/// <summary>Anzeige des M503: Kanal, Leistung, TX</summary>
		public void DisplayRefresh()
		{
			this.displayProxy.Channel = this.currentChannel;
			this.displayProxy.High = this.setupContainer.RenbelixSetup.High;
			this.displayProxy.TX = this.RENBELIX_TX;
			// When off, WriteData gets a three-element array whose entries are all null.
			if (!this.displayProxy.PowerOn)
			{
				this.m503.Display.WriteData(new string[3]);
				return;
			}
			// Example: channel 6 on high power, not sending, under RENBELIX control gives "CH 06",
			// "HI" and "RENBELIX"; PadLeft only pads single digits, so 72 stays "CH 72".
			this.m503.Display.WriteData(new[]
			{
				"CH " + this.currentChannel.ToString().PadLeft(2, '0'),
				(this.displayProxy.High ? "HI" : "LO") + (this.displayProxy.TX ? "  TX" : ""),
				this.RENBELIX_UnderControl ? "RENBELIX" : ""
			});
		}

		public event onSprechfunkEingegebenEventHandler onSprechfunkEingegeben;

		public event onBusyWarteEreignisEventHandler onBusyWarteEreignis;

		public event onKanalWarteEreignisEventHandler onKanalWarteEreignis;
	}
}
