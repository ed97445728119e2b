/*
 * Tone page base offering two delays, 1300 and 3500 milliseconds.
 */
namespace M505;

internal abstract partial class TimedDeviceBase : TonePage
{
	protected const int ShortDelayMs = 1300;

	protected const int LongDelayMs = 3500;
}
