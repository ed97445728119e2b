namespace FunkCommon.Ais
{
	/// <summary>
	/// AIS Schiff-Klassen
	/// </summary>
	public enum AisStationClass
	{
		/// <summary>
		/// ClassA is 0, so an unset field reads as ClassA.
		/// </summary>
		ClassA,
		ClassB,
		BaseStation,
		AtoN
	}
}
