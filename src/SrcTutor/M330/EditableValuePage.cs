/*
 * Base page for editing one value through a SelectionControl editor, with caption, unit, edit mode
 * and a required flag; the setters only store, and IsEditable is getter-only.
 */
namespace M330;
class EditableValuePage : TitledPage
{
    private string _caption;
    private SelectionControl _editor;
    private bool _isRequired;

    public string Caption
    {
        get { return _caption; }
        set { _caption = value; }
    }
    public SelectionControl Editor
    {
        get { return _editor; }
        set { _editor = value; }
    }
    public string Unit { get; set; }
    public SelectionControl.SelectionKind EditMode { get; set; }
    public bool IsRequired
    {
        get { return _isRequired; }
        set { _isRequired = value; }
    }
    private bool IsEditable { get; }
}
