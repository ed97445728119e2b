/*
 * Maps a rating to its localized text from FunkCommonRes. Unbekannt, ErledigtAberOhneBewertung and
 * any undefined value all fall through to Ids_Unbekannt.
 */
namespace FunkCommon.Bewertung {
	public static class BewertungsTools {
		public static string GetStringVonBewertung(eBewertung bewertung) {
			string retval;
			switch(bewertung) {
				case eBewertung.Falsch: retval = FunkCommon.Properties.FunkCommonRes.Ids_Ungenugend; break;
				case eBewertung.GehtSo: retval = FunkCommon.Properties.FunkCommonRes.Ids_Mittelmaessig; break;
				case eBewertung.Gut: retval = FunkCommon.Properties.FunkCommonRes.Ids_Gut; break;
				default : retval = FunkCommon.Properties.FunkCommonRes.Ids_Unbekannt; break;
			}
			return retval;
		}
	}
}
