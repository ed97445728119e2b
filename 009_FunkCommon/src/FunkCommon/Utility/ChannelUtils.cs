namespace FunkCommon.VhfChannels {
	public enum VhfChannelDirection {
		ShipTx = CoastRx,
		CoastRx = 0,
		ShipRx = CoastTx,
		CoastTx = 1
	}
}
