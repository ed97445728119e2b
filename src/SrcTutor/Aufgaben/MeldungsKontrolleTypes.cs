using System.Windows.Forms;

namespace Aufgaben
{
	/// <summary>
	/// Spieler fuer die Aufnahme einer Sprechfunkmeldung in der Meldungskontrolle (nur als Feld der Form gebraucht).
	/// </summary>
	public class AufgabenPlayer : UserControl
	{
	}
}

namespace Aufgaben.MeldungsKontrolle
{
	/// <summary>
	/// Parameter der Meldungskontrolle (nur als Feld der Form gebraucht).
	/// </summary>
	public class MeldungsKontroleParameter
	{
	}
}
