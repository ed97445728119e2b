using System;
using System.Xml.Serialization;
using FunkCommon;
using Src_Tutor.Aufgaben;

namespace Aufgaben.Interface
{
	/// <summary>
	/// Not flags, and None is 5 rather than 0, so default(AufgabenGerateTyp) is Ukw.
	/// </summary>
	public enum AufgabenGerateTyp
	{
		Ukw,
		GwKw,
		Brasavio,
		Epirb,
		Sart,
		None,
		Gps,
		Autopilot,
		Radar,
	}

	/// <summary>
	/// Each value is its own bit, so types combine, e.g. Ukw | GwKw = 0x09.
	/// </summary>
	[Flags]
	public enum ExerciseDeviceType
	{
		None = 0,
		Ukw = 0x01,
		UkwRenbelix = 0x02,
		UkwAtis = 0x04,
		GwKw = 0x08,
		Brasavio = 0x10,
		Epirb = 0x20,
		Sart = 0x40,
		Gps = 0x80,
		Autopilot = 0x100,
		Radar = 0x200,
		RadarTargetTracking = 0x400,
		RadarAis = 0x800,
		RadarInland = 0x1000,
		RadarChart = 0x2000,
		RadarRateOfTurn = 0x4000,
	}
}
