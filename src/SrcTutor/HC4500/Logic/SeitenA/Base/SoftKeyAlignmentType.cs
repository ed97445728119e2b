/*
 * Chooses whether soft keys align automatically left or right, or are placed manually.
 */
namespace HC4500.Logic.SeitenA.Base
{
	public enum SoftKeyAlignmentType
	{
		AutoLeft = 0,
		AutoRight = 1,
		Manual = 2
	}
}
