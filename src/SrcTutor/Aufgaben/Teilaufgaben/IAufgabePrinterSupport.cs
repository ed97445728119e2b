namespace Aufgaben.Teilaufgaben
{
	public interface IAufgabePrinterSupport
	{
		/// <summary>
		/// Kept apart from ResetPrinter, so power and reset are controlled independently.
		/// </summary>
		void SetPrinterPower(bool isPowerOn);

		void ResetPrinter();
	}
}
