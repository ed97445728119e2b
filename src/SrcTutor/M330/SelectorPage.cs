/*
 * Soft-key page with a clock selection control for subclasses, a caption and a selection mode.
 */
namespace M330;
class SelectorPage : SoftKeyPage2
{
    private ClockSelectionControl _selector;

    protected ClockSelectionControl Selector
    {
        get { return _selector; }
        private set { _selector = value; }
    }
    public string Caption { get; set; }
    public SelectionControl.SelectionKind Mode { get; set; }
}
