/*
 * Soft-key page with an on/off choice and an IsOptionOn flag kept in separate fields; Choice
 * defaults to Off, the enum's zero value.
 */
namespace M330;
sealed class OptionPage : SoftKeyPage2
{
    private OnOffChoice _choice;
    private bool _isOptionOn;

    public OnOffChoice Choice
    {
        get { return _choice; }
        private set { _choice = value; }
    }
    public bool IsOptionOn
    {
        get { return _isOptionOn; }
        set { _isOptionOn = value; }
    }

    public enum OnOffChoice
    {
        Off,
        On
    }
}
