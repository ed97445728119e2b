using System;

/// <summary>
/// Licence error whose FailureReason can only be set inside this class.
/// </summary>
internal sealed class LicenseException : Exception
{
	private string _failureReason;

	public string FailureReason
	{
		get
		{
			return _failureReason;
		}
		private set
		{
			_failureReason = value;
		}
	}
}
