using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Aufgaben;
using MisaTor;
using FunkCommon;
using FunkCommon.Sprechfunk;
using FunkCommon.UKWFkt;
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

		public object PowerOn { get; set; }

		public bool ATIS { get; }

		public UkwChannels myUkwChannels { get; }

		public bool RENBELIX_UnderControl { get; set; }

		public bool RENBELIX_TX { get; set; }

		public bool RENBELIX_Busy { get; set; }

		public int RENBELIX_AktChannel { get; }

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

		public event onSprechfunkEingegebenEventHandler onSprechfunkEingegeben;

		public event onBusyWarteEreignisEventHandler onBusyWarteEreignis;

		public event onKanalWarteEreignisEventHandler onKanalWarteEreignis;
	}
}
