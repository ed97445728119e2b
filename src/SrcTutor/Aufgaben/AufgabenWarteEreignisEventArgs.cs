namespace Aufgaben
{
	/// <summary>
	/// Typ des Warteereignisses
	/// </summary>
	public enum AufgabenWarteEreignisTyp
	{
		KeinInhalt = 0, 
		WarteAufTasteX = 1, 
		WarteAufEingabeInZeileX = 2, 
		WarteAufMenüpunktX = 3, 
		WarteAufKanalX = 4, 
		WarteAufDisplaySeiteX = 5, 
		WarteAufIsBusy = 6, 
		WarteAufMenüpunktXAufDisplaySeiteY = 7, 
		WarteAufEingabeInZeileXAufDisplaySeiteY = 8, 
		WarteAufSuchlauf = 9,
		WarteAufSoftKeyTasteX = 10,
		WarteAufEntOderSoftKeyTasteX = 11,
		WarteAufEineDerTastenXYZ = 12,
		WarteAufChannelGroupX = 13,
		WarteAufVolume = 14,
	}

	/// <summary>
	/// Meldet, worauf das Funkgeraet gerade wartet (Taste, Eingabe, Kanal, ...), damit die Aufgabe es hervorheben kann.
	/// </summary>
	public class AufgabenWarteEreignisEventArgs : System.EventArgs
	{
		public AufgabenWarteEreignisEventArgs(AufgabenWarteEreignisTyp typ, string daten)
		{
			Typ = typ;
			Daten = daten;
		}

		public AufgabenWarteEreignisEventArgs(string daten, System.Drawing.Color hintergrund, string text, System.Drawing.Color vordergrund)
			: this(AufgabenWarteEreignisTyp.KeinInhalt, daten)
		{
			Hintergrund = hintergrund;
			Text = text;
			Vordergrund = vordergrund;
		}

		public AufgabenWarteEreignisTyp Typ { get; }

		public string Daten { get; }

		public string Text { get; }

		public System.Drawing.Color Hintergrund { get; }

		public System.Drawing.Color Vordergrund { get; }
	}
}
