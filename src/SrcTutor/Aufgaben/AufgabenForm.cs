using System.Windows.Forms;
using Aufgaben;

namespace Src_Tutor.Aufgaben
{
	/// <summary>
	/// GUI der Aufgabenverwaltung: haelt das Funkgeraet, auf dem die Aufgaben gestartet werden.
	/// </summary>
	public class AufgabenForm : Form
	{
		/// <summary>Das Funkgeraet, auf dem Aufgaben gestartet werden</summary>
		public IFunkGeraetAufgaben Geraet { get; set; }
	}
}
