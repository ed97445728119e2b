namespace FunkCommon.Ais
{
	/// <summary>
	/// Verfuegbare Status-Arten fuer die AIS-Schiffs-Klasse A
	/// </summary>
	public enum AisNavigationStatus
	{
		/// <summary>
		/// Fahrt durch Maschinenkraft
		/// </summary>
		UnderWayUsingEngine = 0,
		/// <summary>
		/// Vor Anker
		/// </summary>
		AtAnchor,
		/// <summary>
		/// Manoevrierunfaehig
		/// </summary>
		NotUnderCommand,

		/// <summary>
		/// Manoevrierfaehigkeit Eingeschraenkt
		/// </summary>
		RestrictedManoeuvrability,

		/// <summary>
		/// Tiefgang eingeschraenkt
		/// </summary>
		ConstrainedByDraught,

		/// <summary>
		/// Festgemacht
		/// </summary>
		Moored,

		/// <summary>
		/// Aufgelaufen
		/// </summary>
		Aground,

		/// <summary>
		/// Fahrt durch Fischerei
		/// </summary>
		Fishing,

		/// <summary>
		/// Segelnd
		/// </summary>
		UnderWaySailing,

		/// <summary>
		/// Nicht definiert
		/// </summary>
		NotDefined = 15
	}
}
