/*
 * Declares a calling-page subclass that records in one flag whether it is active.
 */
namespace M330;
internal class BaseView : CallingPageBase
{
    private bool _isActive;
}
