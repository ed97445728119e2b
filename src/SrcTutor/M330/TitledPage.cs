/*
 * Adds a title as the page's single text row, drawn as an empty row when the title is null.
 */
namespace M330;
class TitledPage : SoftKeyPage2
{
    private string _title;

    public string Title
    {
        get { return _title; }
        set { _title = value; }
    }

    protected override string[] Zeilen
    {
        get { return new[] { _title ?? "" }; }
    }
}
