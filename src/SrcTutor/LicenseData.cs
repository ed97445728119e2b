/// <summary>
/// Mutable holder that pairs a licensee's company, e-mail and product code with the decoded key
/// details; each property reads or writes its field with no checks.
/// </summary>
internal sealed class LicenseData
{
	private string _company;

	private string _email;

	private string _productCode;

	private LicenseDetails _details;

	internal string Company
	{
		get
		{
			return _company;
		}
		set
		{
			_company = value;
		}
	}

	internal string Email
	{
		get
		{
			return _email;
		}
		set
		{
			_email = value;
		}
	}

	internal string ProductCode
	{
		get
		{
			return _productCode;
		}
		set
		{
			_productCode = value;
		}
	}

	/// <summary>
	/// Stays null until a caller assigns it; nothing in this class creates the details.
	/// </summary>
	internal LicenseDetails Details
	{
		get
		{
			return _details;
		}
		set
		{
			_details = value;
		}
	}
}
