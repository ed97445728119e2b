/// <summary>
/// Holds four free-form address lines as independent settable strings, with no validation or
/// joining between them.
/// </summary>
internal sealed class AddressRecord
{

    /// <summary>
    /// Each line stays null until its setter runs, and every setter stores null or empty text as
    /// given.
    /// </summary>
    string _addressLine1;
    string _addressLine2;
    string _addressLine3;
    string _addressLine4;

    #region Public-Properties

    public string AddressLine1
    {
        get { return _addressLine1; }
        set
        {
            _addressLine1 = value;
        }
    }

    public string AddressLine2
    {
        get { return _addressLine2; }
        set
        {
            _addressLine2 = value;
        }
    }

    public string AddressLine3
    {
        get { return _addressLine3; }
        set
        {
            _addressLine3 = value;
        }
    }

    public string AddressLine4
    {
        get { return _addressLine4; }
        set
        {
            _addressLine4 = value;
        }
    }

    #endregion //Public-Properties

}
