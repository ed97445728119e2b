/*
 * Flags enum of transceiver link states; NotConnected is zero, meaning no flag set.
 */
namespace GalleLix.Capsat.Logic.Transceiver
{
	[System.Flags]
	public enum TransceiverStateType : int
	{
		NotConnected = 0,
		Connected = 1,
		LogedIn = 2,
	}
	

}
