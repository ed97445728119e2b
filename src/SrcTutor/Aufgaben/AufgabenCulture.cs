using System.Resources;

namespace Aufgaben
{
	/// <summary>
	/// Sonderklasse die sich um die Lokalisierung innerhalb der Aufgabenklassen kuemmert
	/// </summary>
	public static class AufgabenCulture
	{
		/// <summary>
		/// Aktueller Aufgabenpool
		/// </summary>
		public static string CurrentCultureAufgabenCollection;
	}
}
