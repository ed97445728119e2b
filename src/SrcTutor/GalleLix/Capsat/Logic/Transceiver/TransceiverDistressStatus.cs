/*
 * Lists the states a distress transmission can report, with Unknown as default zero.
 */
namespace GalleLix.Capsat.Logic.Transceiver
{
	public enum TransceiverDistressStatus : int
	{
		Unknown = 0,
		Sending = 1,
		Acknowledged = 2,
		Failed = 3,
	}
	
	
}
