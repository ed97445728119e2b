namespace Aufgaben.Ausfueherung
{
	/// <summary>
	/// Anfrage zum Starten einer Aufgabe: Aufgabendatei und Id der Aufgabe darin
	/// </summary>
	public class AufgabenRequest
	{
		public AufgabenRequest(string aufgabenDatei, AufgabenId fileAufgabeId)
		{
			AufgabenDatei = aufgabenDatei;
			FileAufgabeId = fileAufgabeId;
		}

		public string AufgabenDatei { get; }

		public AufgabenId FileAufgabeId { get; }

		public Aktion Request { get; set; }

	public enum Aktion
	{
		NoAction,
		Choose,
		Next,
		Exit,
		Restart
	}
	}
}
