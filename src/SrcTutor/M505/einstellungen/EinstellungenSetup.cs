/*
 * Holds one radio device's settings: identity data, the ship's position, channel groups and their
 * status, scan and dual/tri mode, audio and display levels, and address lists. Most properties
 * wrap a private field, and many setters call a matching On...Changed hook of this partial class
 * after storing the value. If that hook throws, the setter restores the previous value and
 * rethrows, so a failed hook leaves the setting unchanged. Some setters run the hook only when the
 * value actually differs, a few store without rollback, and some have no hook at all.
 */
using System;
using System.Collections.Generic;
using CommonLib.Interfaces;
namespace M505.einstellungen
{
	[Serializable]
	public partial class EinstellungenSetup : ISupportSettingsDialog
	{
		/// <summary>
		/// Readonly means the list references are fixed, but the getters expose the lists
		/// themselves, so callers add or remove entries directly and no change hook runs for that.
		/// </summary>
		private readonly List<AdressbuchEintrag> adressenGroup;
		private readonly List<AdressbuchEintrag> adressenIndividual;
		private FunkCommon.Renbelix.Position position;
		private FunkCommon.Renbelix.Mmsi mmsi;
		private FunkCommon.Sprechfunk.Atis atis;
		private string callSign;
		private string shipName;
		private bool geraetBereitsEingeschaltet;
		private bool showUkwSpeaker;
		private ChannelsSelectionMode channelsMode;
		/// <summary>
		/// Kept separately from channelsMode and has its own hook, so the two modes can differ.
		/// </summary>
		private ChannelsSelectionMode lastChannelsMode;
		private FunkCommon.eKanalgruppe channelGroup;
		private Dictionary<FunkCommon.eKanalgruppe, List<FunkCommon.Sprechfunk.ChannelInfo>> channelsByGroup;
		private Dictionary<FunkCommon.eKanalgruppe, clKanalStatus> channelStatusByGroup;
		private FunkCommon.RufSpeicher.RufSpeicher rufSpeicherAlle;
		private FunkCommon.RufSpeicher.RufSpeicher rufSpeicherDistress;
		private DateTime positionLastChanged;
		private eScanType scanType;
		private bool isScanTimer;
		private eDualTri dualTri;
		private bool isBeep;
		private int foghorn;
		private FunkCommon.Renbelix.StrOffsetZeit offsetZeit;
		private bool isAutoAckn;
		private int nmea;
		private bool isMikrofonGesperrt;
		private int sql;
		private int volume;
		private int contrast;
		private int brightness;
		private string number;
		/// <summary>
		/// Example of the rollback pattern: with mmsi A, setting B stores B and calls
		/// OnMmsiChanged; if that throws, mmsi is A again and the exception reaches the caller.
		/// </summary>
		public FunkCommon.Renbelix.Mmsi Mmsi
		{
			get
			{
				return this.mmsi;
			}
			set
			{
				FunkCommon.Renbelix.Mmsi mmsi = this.mmsi;
				this.mmsi = value;
				try
				{
					this.OnMmsiChanged();
				}
				catch
				{
					this.mmsi = mmsi;
					throw;
				}
			}
		}
		/// <summary>
		/// Private wrapper around the atis field; the public Atis setter saves, assigns and
		/// restores through this property.
		/// </summary>
		private FunkCommon.Sprechfunk.Atis AtisValue
		{
			get
			{
				return this.atis;
			}
			set
			{
				this.atis = value;
			}
		}
		public FunkCommon.Sprechfunk.Atis Atis
		{
			get
			{
				return this.AtisValue;
			}
			set
			{
				FunkCommon.Sprechfunk.Atis atis = this.AtisValue;
				this.AtisValue = value;
				try
				{
					this.OnAtisChanged();
				}
				catch
				{
					this.AtisValue = atis;
					throw;
				}
			}
		}
		public string CallSign
		{
			get
			{
				return this.callSign;
			}
			set
			{
				string text = this.callSign;
				this.callSign = value;
				try
				{
					this.OnCallSignChanged();
				}
				catch
				{
					this.callSign = text;
					throw;
				}
			}
		}
		public string ShipName
		{
			get
			{
				return this.shipName;
			}
			set
			{
				string text = this.shipName;
				this.shipName = value;
				try
				{
					this.OnShipNameChanged();
				}
				catch
				{
					this.shipName = text;
					throw;
				}
			}
		}
		/// <summary>
		/// Plain flag with no hook, so changing it notifies nothing.
		/// </summary>
		public bool GeraetBereitsEingeschaltet
		{
			get
			{
				return this.geraetBereitsEingeschaltet;
			}
			set
			{
				this.geraetBereitsEingeschaltet = value;
			}
		}
		public bool ShowUkwSpeaker
		{
			get
			{
				return this.showUkwSpeaker;
			}
			set
			{
				bool flag = this.showUkwSpeaker;
				this.showUkwSpeaker = value;
				try
				{
					this.OnShowUkwSpeakerChanged();
				}
				catch
				{
					this.showUkwSpeaker = flag;
					throw;
				}
			}
		}
		public ChannelsSelectionMode ChannelsMode
		{
			get
			{
				return this.channelsMode;
			}
			set
			{
				ChannelsSelectionMode channelsSelectionMode = this.channelsMode;
				this.channelsMode = value;
				try
				{
					this.OnChannelsModeChanged();
				}
				catch
				{
					this.channelsMode = channelsSelectionMode;
					throw;
				}
			}
		}
		public ChannelsSelectionMode LastChannelsMode
		{
			get
			{
				return this.lastChannelsMode;
			}
			set
			{
				ChannelsSelectionMode channelsSelectionMode = this.lastChannelsMode;
				this.lastChannelsMode = value;
				try
				{
					this.OnLastChannelsModeChanged();
				}
				catch
				{
					this.lastChannelsMode = channelsSelectionMode;
					throw;
				}
			}
		}
		internal FunkCommon.eKanalgruppe ChannelGroup
		{
			get
			{
				return this.channelGroup;
			}
			set
			{
				FunkCommon.eKanalgruppe eKanalgruppe = this.channelGroup;
				this.channelGroup = value;
				try
				{
					this.OnChannelGroupChanged();
				}
				catch
				{
					this.channelGroup = eKanalgruppe;
					throw;
				}
			}
		}
		/// <summary>
		/// Replacing the whole dictionary runs OnChannelsByGroupChanged, but editing the returned
		/// dictionary or its lists does not.
		/// </summary>
		internal Dictionary<FunkCommon.eKanalgruppe, List<FunkCommon.Sprechfunk.ChannelInfo>> ChannelsByGroup
		{
			get
			{
				return this.channelsByGroup;
			}
			set
			{
				Dictionary<FunkCommon.eKanalgruppe, List<FunkCommon.Sprechfunk.ChannelInfo>> dictionary = this.channelsByGroup;
				this.channelsByGroup = value;
				try
				{
					this.OnChannelsByGroupChanged();
				}
				catch
				{
					this.channelsByGroup = dictionary;
					throw;
				}
			}
		}
		internal Dictionary<FunkCommon.eKanalgruppe, clKanalStatus> ChannelStatusByGroup
		{
			get
			{
				return this.channelStatusByGroup;
			}
			set
			{
				Dictionary<FunkCommon.eKanalgruppe, clKanalStatus> dictionary = this.channelStatusByGroup;
				this.channelStatusByGroup = value;
				try
				{
					this.OnChannelStatusByGroupChanged();
				}
				catch
				{
					this.channelStatusByGroup = dictionary;
					throw;
				}
			}
		}
		/// <summary>
		/// Only this class can replace the call memory objects, while callers can still use the
		/// returned instances.
		/// </summary>
		public FunkCommon.RufSpeicher.RufSpeicher RufSpeicherAlle
		{
			get
			{
				return this.rufSpeicherAlle;
			}
			private set
			{
				this.rufSpeicherAlle = value;
			}
		}
		public FunkCommon.RufSpeicher.RufSpeicher RufSpeicherDistress
		{
			get
			{
				return this.rufSpeicherDistress;
			}
			private set
			{
				this.rufSpeicherDistress = value;
			}
		}
		/// <summary>
		/// Setting null is silently ignored and keeps the old position. The hook receives the
		/// previous position. Unlike most setters, nothing is rolled back if the hook throws.
		/// </summary>
		public FunkCommon.Renbelix.Position Position
		{
			get
			{
				return this.position;
			}
			set
			{
				if (value != null)
				{
					FunkCommon.Renbelix.Position position = this.position;
					this.position = value;
					this.OnPositionChanged(position);
				}
			}
		}
		public DateTime PositionLastChanged
		{
			get
			{
				return this.positionLastChanged;
			}
			private set
			{
				// Private setter, so only this class can change the timestamp.
				this.positionLastChanged = value;
			}
		}
		public eScanType ScanType
		{
			get
			{
				return this.scanType;
			}
			// Assigning the current value is a no-op. For example, setting the same scan type
			// twice runs OnScanTypeChanged only on the first change.
			set
			{
				if (this.scanType != value)
				{
					eScanType eScanType = this.scanType;
					this.scanType = value;
					try
					{
						this.OnScanTypeChanged();
					}
					catch
					{
						this.scanType = eScanType;
						throw;
					}
				}
			}
		}
		/// <summary>
		/// No hook and no equality check; the flag is just stored.
		/// </summary>
		public bool IsScanTimer
		{
			get
			{
				return this.isScanTimer;
			}
			set
			{
				this.isScanTimer = value;
			}
		}
		public eDualTri DualTri
		{
			get
			{
				return this.dualTri;
			}
			set
			{
				if (this.dualTri != value)
				{
					eDualTri eDualTri = this.dualTri;
					this.dualTri = value;
					try
					{
						this.OnDualTriChanged();
					}
					catch
					{
						this.dualTri = eDualTri;
						throw;
					}
				}
			}
		}
		public bool IsBeep
		{
			get
			{
				return this.isBeep;
			}
			// Checks for a change but has no rollback, so if OnBeepChanged throws, the new value
			// stays in place.
			set
			{
				if (this.isBeep != value)
				{
					this.isBeep = value;
					this.OnBeepChanged();
				}
			}
		}
		public int Foghorn
		{
			get
			{
				return this.foghorn;
			}
			set
			{
				if (this.foghorn != value)
				{
					int num = this.foghorn;
					this.foghorn = value;
					try
					{
						this.OnFoghornChanged();
					}
					catch
					{
						this.foghorn = num;
						throw;
					}
				}
			}
		}
		public FunkCommon.Renbelix.StrOffsetZeit OffsetZeit
		{
			get
			{
				return this.offsetZeit;
			}
			set
			{
				// Compares with !=, so whether an equal but distinct value counts as a change
				// depends on how StrOffsetZeit defines that operator.
				if (this.offsetZeit != value)
				{
					FunkCommon.Renbelix.StrOffsetZeit strOffsetZeit = this.offsetZeit;
					this.offsetZeit = value;
					try
					{
						this.OnOffsetZeitChanged();
					}
					catch
					{
						this.offsetZeit = strOffsetZeit;
						throw;
					}
				}
			}
		}
		public bool IsAutoACKN
		{
			get
			{
				return this.isAutoAckn;
			}
			set
			{
				// Same pattern as IsBeep: the hook runs only on a real change, and a failing hook
				// does not undo the assignment.
				if (this.isAutoAckn != value)
				{
					this.isAutoAckn = value;
					this.OnAutoAcknChanged();
				}
			}
		}
		public int NMEA
		{
			get
			{
				return this.nmea;
			}
			set
			{
				if (this.nmea != value)
				{
					int num = this.nmea;
					this.nmea = value;
					try
					{
						this.OnNmeaChanged();
					}
					catch
					{
						this.nmea = num;
						throw;
					}
				}
			}
		}
		public bool IsMikrofonGesperrt
		{
			get
			{
				return this.isMikrofonGesperrt;
			}
			set
			{
				// Same as IsBeep: the hook runs only on a real change, and a failing
				// OnMikrofonGesperrtChanged does not undo the assignment.
				if (this.isMikrofonGesperrt != value)
				{
					this.isMikrofonGesperrt = value;
					this.OnMikrofonGesperrtChanged();
				}
			}
		}
		/// <summary>
		/// Getter only; it returns the live list, not a copy.
		/// </summary>
		public List<AdressbuchEintrag> AdressenIndividual
		{
			get
			{
				return this.adressenIndividual;
			}
		}
		public List<AdressbuchEintrag> AdressenGroup
		{
			get
			{
				return this.adressenGroup;
			}
		}
		/// <summary>
		/// The numeric levels from here to Brightness all use the same pattern: skip the hook if
		/// the value is unchanged, otherwise assign and roll back if the hook throws. No range is
		/// checked here.
		/// </summary>
		public int Sql
		{
			get
			{
				return this.sql;
			}
			set
			{
				if (this.sql != value)
				{
					int num = this.sql;
					this.sql = value;
					try
					{
						this.OnSqlChanged();
					}
					catch
					{
						this.sql = num;
						throw;
					}
				}
			}
		}
		public int Volume
		{
			get
			{
				return this.volume;
			}
			set
			{
				if (this.volume != value)
				{
					int num = this.volume;
					this.volume = value;
					try
					{
						this.OnVolumeChanged();
					}
					catch
					{
						this.volume = num;
						throw;
					}
				}
			}
		}
		public int Contrast
		{
			get
			{
				return this.contrast;
			}
			set
			{
				if (this.contrast != value)
				{
					int num = this.contrast;
					this.contrast = value;
					try
					{
						this.OnContrastChanged();
					}
					catch
					{
						this.contrast = num;
						throw;
					}
				}
			}
		}
		public int Brightness
		{
			get
			{
				return this.brightness;
			}
			set
			{
				if (this.brightness != value)
				{
					int num = this.brightness;
					this.brightness = value;
					try
					{
						this.OnBrightnessChanged();
					}
					catch
					{
						this.brightness = num;
						throw;
					}
				}
			}
		}
		/// <summary>
		/// Explicit interface implementation, so it can only be reached through an
		/// ISupportSettingsDialog reference. It stores the value without a hook.
		/// </summary>
		string ISupportSettingsDialog.Number
		{
			get
			{
				return this.number;
			}
			set
			{
				this.number = value;
			}
		}
		/// <summary>
		/// Always reports Ukw, whatever the other settings are.
		/// </summary>
		public SettingsDeviceType DeviceType
		{
			get
			{
				return SettingsDeviceType.Ukw;
			}
		}
	}
}
