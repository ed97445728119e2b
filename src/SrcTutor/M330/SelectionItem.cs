/*
 * Item with a label that only code inside this class can set.
 */
namespace M330;
sealed class SelectionItem
{
    private string _label;

    public string Label
    {
        get { return _label; }
        private set { _label = value; }
    }
}
