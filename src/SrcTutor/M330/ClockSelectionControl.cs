/*
 * Selection control paired with a ClockControl, holding an hour count stored without range checks.
 */
namespace M330;
sealed class ClockSelectionControl : SelectionControl
{
    private readonly ClockControl _clock;
    private int _hours;

    public int Hours
    {
        get { return _hours; }
        set { _hours = value; }
    }
}
