namespace Aufgaben.Ausfueherung
{
	public enum AufgabenRequest
	{
		NoAction,
		Choose,
		Next,
		Exit,
		Restart
	}
}
