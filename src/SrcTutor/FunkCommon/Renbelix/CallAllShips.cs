/*
 * Defines the all-ships call: the constructor sets only its type and display text, so channel 16
 * and the "0" MMSIs come from RenbelixCall.
 */
using System;

namespace FunkCommon.Renbelix
{
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class CallAllShips : RenbelixCall, ICouldNotSendDistressRelay
	{
        public AlternativeSendDistressPossibilities SendDistressPossibilities { get ; set; }

		public CallAllShips()
			: base()
		{
			typ = eRenbelixCallTyp.AllShipsCall;
			typAsString = "All Ships Call";
		}
	}
}
