using System;

namespace Aufgaben
{
	/// <summary>
	/// Meldet einem Funkgeraet, dass die Aufgabe eine Aktion ausgefuehrt hat (z.B. eine Teilaufgabe erledigt).
	/// </summary>
	public class AufgabenAktionenEreignisEventArgs : EventArgs
	{
		public AufgabenAktionenEreignisEventArgs(string aktion)
		{
			Aktion = aktion;
		}

		/// <summary>Name der ausgefuehrten Aktion</summary>
		public string Aktion { get; }
	}
}
