using FunkCommon.Renbelix;

namespace Aufgaben
{
	/// <summary>
	/// Teilaufgaben implementing this carry a settable Position.
	/// </summary>
	public interface ITeilAufgabeSetPositionAndTime
	{
		Position Position { get; set; }
	}
}
