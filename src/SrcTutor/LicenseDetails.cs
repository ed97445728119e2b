using System;

/// <summary>
/// Read-only view of what a licence key carries: product and customer names, tier, version and
/// grade codes, expiry, hardware binding, signature and issue time. Every setter is private, so
/// only code inside this class can fill the values, and outside code can only read them.
/// </summary>
internal sealed class LicenseDetails
{
	private string _productName;

	private string _customerName;

	private char _tier;

	private byte _version;

	private char _grade;

	/// <summary>
	/// Kept as a raw tick count in a long rather than a DateTime, unlike IssuedAt.
	/// </summary>
	private long _expiryTicks;

	private string _hardwareId;

	private string _signature;

	private DateTime _issuedAt;

	internal string ProductName
	{
		get
		{
			return _productName;
		}
		private set
		{
			_productName = value;
		}
	}

	internal string CustomerName
	{
		get
		{
			return _customerName;
		}
		private set
		{
			_customerName = value;
		}
	}

	internal char Tier
	{
		get
		{
			return _tier;
		}
		private set
		{
			_tier = value;
		}
	}

	internal byte Version
	{
		get
		{
			return _version;
		}
		private set
		{
			_version = value;
		}
	}

	internal char Grade
	{
		get
		{
			return _grade;
		}
		private set
		{
			_grade = value;
		}
	}

	internal long ExpiryTicks
	{
		get
		{
			return _expiryTicks;
		}
		private set
		{
			_expiryTicks = value;
		}
	}

	internal string HardwareId
	{
		get
		{
			return _hardwareId;
		}
		private set
		{
			_hardwareId = value;
		}
	}

	internal string Signature
	{
		get
		{
			return _signature;
		}
		private set
		{
			_signature = value;
		}
	}

	internal DateTime IssuedAt
	{
		get
		{
			return _issuedAt;
		}
		private set
		{
			_issuedAt = value;
		}
	}
}
