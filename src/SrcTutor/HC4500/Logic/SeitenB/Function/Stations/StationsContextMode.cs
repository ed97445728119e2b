/*
 * Marks whether station handling creates a new entry or edits an existing one.
 */
namespace HC4500.Logic.SeitenB.Function.Stations
{
	public enum StationsContextMode
	{
		New = 0,
		Edit = 1
	}
}
