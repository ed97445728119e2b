namespace Aufgaben.Ausfueherung
{
	public enum eTeilaufgabenResult
	{
		/// <summary>
		/// Zero, so an unset field or default value reads as Unbekannt.
		/// </summary>
		Unbekannt = 0,
		Falsch = 1,
		GehtSo = 2,
		Gut = 3,
		/// <summary>
		/// Outcomes without a rating start at 100, well apart from the rated values 1–3.
		/// </summary>
		ErledigtAberOhneBewertung = 100,
		WiederholungErwuenscht = 101,
		Beenden = 102,
	}
}
