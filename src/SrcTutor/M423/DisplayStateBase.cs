/*
 * Base for display state pages over a ChannelSelectPage: it keeps an array of steps with a current
 * step index, and derived pages supply Index, State and CanAdvance.
 */
using M423.Views;
namespace M423;
abstract class DisplayStateBase : DisplayPageBase<ChannelSelectPage>
{
    private int stepIndex;
    private StepEntry[] steps;

    protected abstract int Index { get; set; }

    protected abstract DisplayState State { get; }

    protected abstract bool CanAdvance();

    private class StepEntry
    {
        private StepKind kind;
        private int count;

        public StepKind Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        public string Label { get; }
    }

    /// <summary>
    /// Values are fixed explicitly, so a default-initialised field reads as Idle (0).
    /// </summary>
    public enum DisplayState
    {
        Idle = 0,
        Active = 1,
        Paused = 2,
        Failed = 3,
    }

    protected enum StepKind
    {
        Forward = 0,
        Backward = 1,
    }
}
