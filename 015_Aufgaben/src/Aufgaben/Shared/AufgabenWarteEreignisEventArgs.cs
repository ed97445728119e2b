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
}
