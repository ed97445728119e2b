/*
 * Small shared types for the radio devices: channel-selection and high/low choice modes, channel
 * groups, a data event delegate, a partner-request event, and licence flags whose bits combine,
 * e.g. Src | Lrc = 6.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib.Shared;
using System.Windows;

namespace FunkCommon
{
	public enum CommonChannelsSelectionMode
	{
		Default = 0
		,Channels2024 = 1
	}

	public interface IGeraetPartnerNumbersResolver
	{
		event Action<object, IList<BasisFunkGeraet>> PartnerRequested;
	}

	[Flags]
	public enum LicenseRadioModeType : int
	{
		None = 0
		,Ubi = 1
		,Src = 2
		,Lrc = 4
		,DISTRESSONLY = 8
	}

	public delegate void SendDataEventHandler(object sender, object data);

	public enum eHighLowWahl
	{
		wahlweise = 0
		,onlyLow = 1
		,onlyHigh = 2
		,beiStartHigh = 3
	}

	public enum eKanalgruppe
	{
		RENBELIX = 0
		,ATIS = 1
		,INT = 2
	}
}
