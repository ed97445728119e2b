/*
 * Editable value page holding a single stored Boolean flag.
 */
namespace M330;
sealed class EditableFlagPage : EditableValuePage
{
    private bool _flag;

    public bool Flag
    {
        get { return _flag; }
        set { _flag = value; }
    }
}
