/*
 * Numbers the transceiver button events, from None at zero up to Alarm5S.
 */
namespace GalleLix.Capsat.Logic.Transceiver
{
	public enum TransceiverButtonEvents : int
	{
		None = 0,
		OnOff = 1,
		Stop = 2,
		Alarm = 3,
		StopAlarmDown = 4,
		StopAlarmUp = 5,
		Alarm5S = 6,
	}
	
	
}
