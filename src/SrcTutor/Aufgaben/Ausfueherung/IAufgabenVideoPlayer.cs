using CommonLib.Shared;

namespace Aufgaben.Ausfueherung
{
	public interface IAufgabenVideoPlayer
	{
		void AufgabeGestartet(IBenutzerdaten benutzer, string videoFilename);

		/// <summary>
		/// The position is a plain double; caller and player must agree on its unit.
		/// </summary>
		void PlayTo(double videoPosition);

		void AufgabeBeendet();
	}
}
