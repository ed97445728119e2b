/*
 * Value sets for Renbelix calls: acknowledge kinds, additional info, channel and telecommand
 * modes, distress natures, call types, reasons for not complying, priorities and power levels. It
 * also declares an interface exposing which distress sends a device cannot make.
 */
using System;

namespace FunkCommon.Renbelix
{
	public enum Acknowledge
	{
		CallOrEndOfSequence = 0,
		Request = 1,
		ReplyOrAcknowledge = 2
	}

	public enum AdditionalInfo
	{
		NoInformation = 0,
		WorkFrequency = 1,
		Position = 2
	}

	/// <summary>
	/// The zero member CanSendDistressRelay means none of the other bits are set, and the other
	/// bits combine, e.g. CanNotSendAllShipsDistress | CanNotSendIndividualDistress = 6. Because
	/// that member is zero, HasFlag(CanSendDistressRelay) is true for every value, so test for it
	/// with equality instead.
	/// </summary>
	[Flags]
	public enum AlternativeSendDistressPossibilities
	{
		CanSendDistressRelay = 0,
		CanNotSendDistressRelay = 1,
		CanNotSendAllShipsDistress = 2,
		CanNotSendIndividualDistress = 4
	}

	public enum ChannelMode
	{
		SsbTelephony = 0,
		AmBroadcast = 1,
		Renbelix = 2,
		Telex = 3,
		AmTelephony = 4,
		NoInformation = 5
	}

	public interface ICouldNotSendDistressRelay
	{
		AlternativeSendDistressPossibilities SendDistressPossibilities { get; set; }
	}

	public enum PowerLabel
	{
		Low = 0,
		Medium = 1,
		High = 2,
		TxTuning = 3
	}

	/// <summary>
	/// TeleCommand2 and eNoComplyReason both list refusal reasons but with different numbers, e.g.
	/// Busy is 14 here and 2 there, so a cast between them does not map one onto the other.
	/// </summary>
	public enum TeleCommand2
	{
		NoInformation = 0,
		Medical = 1,
		Aircraft = 2,
		V21 = 3,
		V22 = 4,
		V22Bis = 5,
		V23 = 6,
		V26Bis = 7,
		V26Ter = 8,
		V27Ter = 9,
		V32 = 10,
		AbleToComply = 11,
		NoReason = 12,
		Congestion = 13,
		Busy = 14,
		Queue = 15,
		StationBarred = 16,
		NoOperater = 17,
		TemporaryUnavailable = 18,
		EquipmentDisabled = 19,
		ChannelUnable = 20,
		ModeUnable = 21
	}

	public enum TeleCommandMode
	{
		NoInformation = 0,
		SsbTelephony = 1,
		AmBroadcast = 2,
		AmTelephony = 3,
		DistressRelayAmTelephony = 4,
		DistressRelaySsbTelephony = 5,
		DistressRelayFec = 6,
		Arq = 7,
		Data = 8,
		Fax = 9,
		EndCall = 10,
		Fec = 11,
		Tape = 12,
		Morse = 13,
		ShipPosition = 14,
		TtyRx = 15,
		Tty = 16,
		DistressAckn = 17,
		Test = 18,
		PositionRequest = 19,
		Polling = 20,
		UnableToComply = 21
	}

	public enum eDistressNature
	{
		Undesignated = 0,
		Fire = 1,
		Flooding = 2,
		Collision = 3,
		Grounding = 4,
		Capsizing = 5,
		Sinking = 6,
		DisableAdrift = 7,
		Abandoning = 8,
		Piracy = 9,
		Mob = 10,
		Epirb = 11,
		RequireAssistance = 12
	}

	public enum eRenbelixCallTyp
	{
		Distress = 0,
		DistressACKN = 1,
		DistressRelay = 2,
		Individual = 3,
		IndividualACKN = 4,
		GroupCall = 5,
		AllShipsCall = 6,
		GeographicCall = 7,
		PositionRequest = 8,
		PositionRequestAckn = 9,
		PositionReport = 10,
		PositionReportAckn = 11,
		PollingRequest = 12,
		PollingRequestAckn = 13,
		DistressRelayACKN = 14,
		Test = 15,
		TestAckn = 16,
		DirectDial = 17
	}

	public enum eIndAckn
	{
		Able = 0,
		Unable = 1
	}

	public enum eNoComplyReason
	{
		NoReason = 0,
		Congestion = 1,
		Busy = 2,
		QueueInd = 3,
		StBarred = 4,
		NoOp = 5,
		OpUnav = 6,
		EquipDis = 7,
		ChUnable = 8,
		MdUnable = 9
	}

	/// <summary>
	/// Unlike BrasavioPriority, this adds Business = 4 and has no negative member.
	/// </summary>
	public enum ePriority
	{
		Routine = 0,
		Safety = 1,
		Urgency = 2,
		Distress = 3,
		Business = 4
	}
}
