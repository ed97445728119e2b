/*
 * Titled page for a remote ID, with a title text and declared limits of 1 and 69.
 */
namespace M330;
sealed class RemoteIdPage : TitledPage
{
    private const string TitleText = "REMOTE ID";
    private const int MinimumId = 1;
    private const int MaximumId = 69;
    private int _id;

    public int Id
    {
        get { return _id; }
        set { _id = value; }
    }
}
