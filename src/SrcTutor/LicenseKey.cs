using Shared.Lizenz;

/// <summary>
/// Describes one licence key through the static Instance: its type, customer, company, e-mail, key
/// text, product and a validity flag. Every public setter is private and InternalKey is private
/// entirely, so only code inside this class can fill or change a key.
/// </summary>
internal sealed class LicenseKey
{
	/// <summary>
	/// Instance returns this field as it stands; it stays null until code in this class assigns it.
	/// </summary>
	private static LicenseKey _instance;

	private const string ProductId = "PRODUCT_ID_PLACEHOLDER";

	private LiMaType _licenseType;

	private string _customer;

	private string _company;

	private string _email;

	private string _key;

	private string _product;

	private string _internalKey;

	private bool _isValid;

	public static LicenseKey Instance
	{
		get
		{
			return _instance;
		}
	}

	public LiMaType LicenseType
	{
		get
		{
			return _licenseType;
		}
		private set
		{
			_licenseType = value;
		}
	}

	public string Customer
	{
		get
		{
			return _customer;
		}
		private set
		{
			_customer = value;
		}
	}

	public string Company
	{
		get
		{
			return _company;
		}
		private set
		{
			_company = value;
		}
	}

	public string Email
	{
		get
		{
			return _email;
		}
		private set
		{
			_email = value;
		}
	}

	public string Key
	{
		get
		{
			return _key;
		}
		private set
		{
			_key = value;
		}
	}

	public string Product
	{
		get
		{
			return _product;
		}
		private set
		{
			_product = value;
		}
	}

	private string InternalKey
	{
		get
		{
			return _internalKey;
		}
		set
		{
			_internalKey = value;
		}
	}

	public bool IsValid
	{
		get
		{
			return _isValid;
		}
		private set
		{
			_isValid = value;
		}
	}
}
