/*
 * Value sets for the Brasavio message code: priorities, destination and bit types, EGC services,
 * confirmation and working states, ocean regions and Navtex warning types. Members carry explicit
 * numbers. Note the gaps in BrasavioDestinationType (7 to 100, 101 to 200) and NonUrgent at -1,
 * below Routine.
 */
using System;

namespace FunkCommon.Brasavio
{
	public enum BrasavioPriority
	{
		Routine = 0,
		Safety = 1,
		Urgency = 2,
		Distress = 3,
		NonUrgent = -1
	}

	public enum BrasavioDestinationType
	{
		Telex = 0,
		Mobile = 1,
		X25 = 2,
		Fax = 3,
		Pstn = 4,
		Special = 5,
		Dnid  = 6,
		Email = 7,
		Les = 100,
		SearchAndRescue = 101,
		All = 200
	}

	public enum BitType
	{
		Bit5 = 0,
		Bit7 = 1,
		Bit8 = 2
	}

	/// <summary>
	/// Codes are grouped by their high hex digit, and each group's Flag member has the low 12 bits
	/// zero, so value &amp; 0xF000 gives the group. Example: CoastalWarningNavtex 0x4003 &amp;
	/// 0xF000 = 0x4000, FlagSafetyNet.
	/// </summary>
	public enum EgcService : int
	{
		Unknown = 0x0000,
		FlagSystem = 0x1000,
		GeneralCall = 0x1001,
		BrasavioSystem = 0x1002,
		EgcSystem = 0x1003,
		DownloadGroupIdentity = 0x1004,
		FlagFleetNet = 0x2000,
		GroupCall = 0x2001,
		ChartCorection = 0x2002,
		FlagSafetyNet = 0x4000,
		NavigationalWarningsRectangluar = 0x4001,
		NavigationalWarningsCircular = 0x4002,
		CoastalWarningNavtex = 0x4003,
		Distress = 0x4004,
		MeterologicalWarnings = 0x4005,
		SarRectangular = 0x4006,
		SarCircular = 0x4007,
		ChartCorrectionFixedArea = 0x4008
	}

	[Serializable]
	public enum ConfirmStatus
	{
		Unknown = 0,
		NotDeliv = 1,
		Failed = 2,
		ConfOk = 3
	}

	public enum OceanRegion
	{
		WestAtlantic = 0,
		EastAtlantic = 1,
		Pacific = 2,
		Indian = 3
	}

	public enum BrasavioMessageWorkingStatus
	{
		Unknown = 0,
		ReceivedByLes = 1,
		TransmittedToDestination = 2,
		TransmittedAcknToSender = 3,
		Failed = 4
	}

	public enum NavtexCoastalWarningType
	{
		Unknow = 0,
		NavigationalWarning = 1,
		MeterologicalWarning = 2,
		IceReports = 3,
		SAR = 4,
		MeterologicalForecasts = 5,
		PilotService = 6,
		Decca =7,
		Loran =8,
		Omega =9,
		SatNav =10,
		OtherNavaid =11,
		AdditionalNavigationalWarning =12,
		NoMessage= 13
	}
}
