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
}
