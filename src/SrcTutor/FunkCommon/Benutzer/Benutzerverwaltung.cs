/*
 * Holds the current IBenutzerdaten in an eagerly created process-wide singleton.
 * Benutzerdaten.Lade assigns it through the internal setter, and code outside the assembly can set
 * it with SetBenutzerDaten.
 */
using CommonLib.Generics;
using CommonLib.Shared;

namespace FunkCommon.Benutzer {
	public class Benutzerverwaltung {
		private static readonly Benutzerverwaltung m_instance = new Benutzerverwaltung();

		public static Benutzerverwaltung Instance {
			get {
				return m_instance;
			}
		}

		private Benutzerverwaltung() { }

		public IBenutzerdaten Benutzerdaten { get; internal set; }

		public void SetBenutzerDaten(IBenutzerdaten daten) {
			Benutzerdaten = daten;
		}
	}
}
