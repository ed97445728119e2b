using System;
using Aufgaben.Ausfueherung;

namespace Aufgaben
{
	/// <summary>
	/// Runs one Aufgabe on the Geraet resource and reports progress through the events below.
	/// </summary>
	public interface IAufgabenAusfuehrung
	{
		#region events

		/// <summary>
		/// Wird ausgeloest wenn der Hinweis aktualisiert wird.
		/// </summary>
		event Action<AusfuehrungArgs> HinweisUpdated;

		/// <summary>
		/// Wird ausgeloest wenn innerhalb einer Aufgabe eine Meldung ausgefuehrt werden soll.
		/// </summary>
		event Action<AufgabeMessage> AufgabeMeldungRequested;

		/// <summary>
		/// Wird ausgeloest wenn die Aufgabe beendet wird
		/// </summary>
		event Action<AusfuehrungArgs> Completed;

		#endregion

		#region properties

		/// <summary>
		/// Ressource, welche die Aufgabe ausfuehrt
		/// </summary>
		IFunkGeraetAufgaben Geraet { get; }

		/// <summary>
		/// Callers cannot set this. Start and Abbrechen are the only start and stop calls this
		/// interface offers.
		/// </summary>
		bool IsRunning { get; }

		/// <summary>
		/// Get-only, so callers cannot replace the task being executed.
		/// </summary>
		Aufgabe ActualAufgabe { get; }

		bool IsLetzteTeilaufgabe { get; }

		#endregion

		#region methods

		/// <summary>
		/// Startet das Ausfuehren einer Aufgabe/ teilaufgabe
		/// </summary>
		bool Start();

		/// <summary>
		/// Bricht die Ausfuehrung der Aufgabe ab
		/// </summary>
		void Abbrechen();

		/// <summary>
		/// Verarbeitet das eingetroffene Ergebnis der Teilaufgabe
		/// </summary>
		void VerarbeiteTeilaufgabenErgebnis(AufgabenResultat res);

		/// <summary>
		/// Aktualisiert den Text des Hinweis-Controls
		/// </summary>
		void UpdateHinweis(TeilAufgabe teilaufgabe);

		/// <summary>
		/// Anzeigen einer Meldung in Aufgabe
		/// </summary>
		void ShowAufgabeMeldung(AufgabeMessage message);

		#endregion

	}
}
