using System.Collections.Generic;

namespace Aufgaben
{
	/// <summary>
	/// Schnittstelle fuer die Ermoeglichung des Nachladens von Ressourcen
	/// </summary>
	public interface IAufgabeLocalizable
	{
		/// <summary>
		/// Liefert eine Dictionary mit allen Ressourcen.
		/// Ist eine Ressource nicht vorhanden soll diese nicht aufgenommen werden.
		/// </summary>
		Dictionary<string, string> GetFullRessourceDictionary(string culture, bool useDefault);

		/// <summary>
		/// Laedt Ressource aus einer Dictionary.
		/// Nicht vorhandene Ressourcen werden nicht geladen.
		/// </summary>
		void UpdateRessourceDictionary(string culture, Dictionary<string, string> ressources);
	}
}
