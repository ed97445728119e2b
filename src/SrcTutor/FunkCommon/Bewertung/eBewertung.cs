/*
 * Ratings stored per key by Benutzerdaten; Unbekannt (0) is also the value returned for unrated
 * keys.
 */
namespace FunkCommon.Bewertung
{
	public enum eBewertung
	{
		Unbekannt = 0,
		Falsch = 1,
		GehtSo = 2,
		Gut = 3,
		ErledigtAberOhneBewertung = 100
	}
}
