namespace Aufgaben.Teilaufgaben
{
	public enum eAufgabenContextChannel
	{
		/// <summary>
		/// NotUsed is 0, the default of an unset field.
		/// </summary>
		NotUsed,
		SetChannel,
		RequireChannel,
	}
}
