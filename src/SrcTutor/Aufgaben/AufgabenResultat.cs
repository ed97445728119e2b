using System.Collections.Generic;
using System.Linq;
using Aufgaben.Ausfueherung;

namespace Aufgaben
{
	/// <summary>
	/// Ergebnis einer Teilaufgabe
	/// </summary>
	public class AufgabenResultat
	{
		public AufgabenResultat(TeilAufgabe teilAufgabe, eTeilaufgabenResult result, string text = null)
		{
			TeilAufgabe = teilAufgabe;
			Result = result;
			Text = text;
		}

		public TeilAufgabe TeilAufgabe { get; }

		public eTeilaufgabenResult Result { get; }

		public string Text { get; }

		/// <summary>Teilaufgabe erfuellt (gut, geht so oder ohne Bewertung erledigt)</summary>
		public bool IstErfuellt => Result == eTeilaufgabenResult.Gut || Result == eTeilaufgabenResult.GehtSo || Result == eTeilaufgabenResult.ErledigtAberOhneBewertung;

		public override string ToString() => TeilAufgabe?.GetType().Name + ": " + Result;
	}
}

namespace Aufgaben.Ausfueherung
{
	/// <summary>
	/// Ergebnis des Versuchs, eine Aufgabe zu starten
	/// </summary>
	public enum AppAusfuehrungAuthentifizierung
	{
		Erlaubt,
		AufgabeNichtGefunden,
		AufgabenDateiNichtGefunden,
		KeinGeraet,
	}

	/// <summary>
	/// Zustand einer Aufgabenausfuehrung, wie ihn Hinweis- und Abschluss-Ereignisse melden
	/// </summary>
	public class AusfuehrungArgs
	{
		public AusfuehrungArgs()
		{
		}

		public AusfuehrungArgs(Aufgabe aufgabe, TeilAufgabe teilAufgabe, IEnumerable<AufgabenResultat> resultate, bool abgebrochen)
		{
			Aufgabe = aufgabe;
			TeilAufgabe = teilAufgabe;
			Resultate = resultate.ToList();
			Abgebrochen = abgebrochen;
		}

		/// <summary>Anfrage, mit der eine Aufgabe gestartet werden soll</summary>
		public AufgabenRequest AufgabenRequest { get; set; }

		public Aufgabe Aufgabe { get; }

		/// <summary>Aktuelle Teilaufgabe</summary>
		public TeilAufgabe TeilAufgabe { get; }

		/// <summary>Hinweistext der aktuellen Teilaufgabe</summary>
		public string Hinweis => TeilAufgabe?.Hinweis;

		/// <summary>Ergebnisse der abgearbeiteten Teilaufgaben, in Reihenfolge</summary>
		public List<AufgabenResultat> Resultate { get; } = new List<AufgabenResultat>();

		public bool Abgebrochen { get; }

		/// <summary>Alle Teilaufgaben erfuellt</summary>
		public bool IstErfuellt => !Abgebrochen && Aufgabe != null && Resultate.Count == Aufgabe.m_teilAufgaben.Count && Resultate.All(r => r.IstErfuellt);
	}
}
