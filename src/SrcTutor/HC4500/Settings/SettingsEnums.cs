/*
 * Settings choices for the antenna amplifier level and the HC4500B scan mode.
 */
namespace HC4500.Settings
{
	public enum AntennaAmplifier
	{
		Normal = 0,
		Max = 1,
		Off = 2
	}

	public enum Hc4500BScanType
	{
		TelephonyWatch = 0,
		MultiWatch = 1,
		DualWatch = 2,
		RenbelixWatch = 3
	}
}
