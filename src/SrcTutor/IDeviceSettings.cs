using System;
using CommonLib.Shared;
using FunkCommon;

internal interface IDeviceSettings
{
	IBenutzerdaten UserData { get; set; }

	string Title { get; set; }

	int Index { get; set; }

	bool IsEnabled { get; set; }

	BasisFunkGeraet Device { get; set; }

	/// <summary>Wert aus dem Aufgabenkontext (von einer frueheren Teilaufgabe gesetzt), sonst der uebergebene</summary>
	T GetFromContent<T>(T value, string key);

	/// <summary>Setzt einen Wert im Aufgabenkontext fuer die folgenden Teilaufgaben</summary>
	void SetContent(string key, object value);
}
