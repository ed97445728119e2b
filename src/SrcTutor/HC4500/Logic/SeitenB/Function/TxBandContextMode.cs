/*
 * Marks whether TxBand handling creates a new entry or edits an existing one.
 */
namespace HC4500.Logic.SeitenB.Function
{
	public enum TxBandContextMode
	{
		New = 0,
		Edit = 1
	}
}
