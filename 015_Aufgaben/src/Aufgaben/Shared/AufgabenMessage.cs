namespace Aufgaben.Ausfueherung
{
	public enum MessageIcon
	{
		Anchor = 0,
		Info = 1,
		Compass = 2,
		Support = 3,
	}
}
