/*
 * Contract for a radio device: its display, power switch, component lights, task event raising,
 * GPS device access, and its underlying form via AsWinForm.
 */
using Aufgaben;
using FunkCommon;
using FunkCommon.GPS;

namespace M505;

internal interface IRadioDevice
{
	MisaTor.IDisplay Display { get; }

	void SetPower(bool value);

	void SetComponentLight(int index);

	bool BeleuchtungsBlinker { get; set; }

	void OnDataSendedInternal(object sender);

	void WerfeAufgabenEreignis(AufgabenEreignisEventArgs e);

	void WerfeAufgabenWarteEreignis(AufgabenWarteEreignisEventArgs e);

	IGPSGeraet GPSGeraet { get; set; }

	bool IsGPSConnected();

	BasisFunkGeraet AsWinForm();
}
