namespace FunkCommon.Ais
{
	/// <summary>
	/// Verfuegbare AIS Kanaele
	/// </summary>
    public enum AisChannel
    {
		/// <summary>
		/// Auswahl Kanal A
		/// </summary>
		A,
		/// <summary>
		/// Auswahl Kanal B
		/// </summary>
		B,
    }
}
