namespace M505;

internal enum StatusCode
{
	Code0 = 0,
	Code1 = 1,
	Code2 = 2,
	Code3 = 3,
	Code4 = 4,
	Code5 = 5,
	Code6 = 6,
	Code7 = 7,
	Code8 = 8,
	Code9 = 9,
	Code10 = 10,
	Code11 = 11,
	Code12 = 12,
	Code13 = 13,
	Code14 = 14,
	Code15 = 15,
	Code16 = 16,
	Code17 = 17,

	// Namen der Töne, die die Seiten spielen (Datei Sounds/M505/<Name>.wav)
	Beep = 18,
	Funktion = 19,
	Alarm = 20,
	Alle = 21,
	Ansehen = 22,
	Loeschen = 23,
	SummerAus4 = 24
}
