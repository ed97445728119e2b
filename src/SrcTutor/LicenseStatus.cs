/// <summary>
/// Settable record of a licence's state: trial and activation flags, the key, and two free-text
/// fields, Message and Status.
/// </summary>
internal sealed class LicenseStatus
{
	private bool _isTrial;

	private string _key;

	/// <summary>
	/// Independent of IsTrial; nothing here keeps the two flags consistent.
	/// </summary>
	private bool _isActivated;

	private string _message;

	private string _status;

	public bool IsTrial
	{
		get
		{
			return _isTrial;
		}
		set
		{
			_isTrial = value;
		}
	}

	public string Key
	{
		get
		{
			return _key;
		}
		set
		{
			_key = value;
		}
	}

	public bool IsActivated
	{
		get
		{
			return _isActivated;
		}
		set
		{
			_isActivated = value;
		}
	}

	public string Message
	{
		get
		{
			return _message;
		}
		set
		{
			_message = value;
		}
	}

	public string Status
	{
		get
		{
			return _status;
		}
		set
		{
			_status = value;
		}
	}
}
