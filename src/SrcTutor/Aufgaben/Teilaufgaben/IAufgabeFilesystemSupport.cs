namespace Aufgaben.Teilaufgaben
{
	public interface IAufgabeFilesystemSupport
	{
		void ResetFilesystem();
	}
}
