/// <summary>
/// Process-wide static slot holding the active licence data, without locking.
/// </summary>
internal static class LicenseGate
{
	private static LicenseData _current;

	internal static LicenseData Current
	{
		get
		{
			return _current;
		}
		set
		{
			_current = value;
		}
	}
}
