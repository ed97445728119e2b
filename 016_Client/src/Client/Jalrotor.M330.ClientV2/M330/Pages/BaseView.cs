internal class BaseView : CallingPageBase
{
    private bool _isActive;
}
