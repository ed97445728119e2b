internal sealed class SimplePage : OptionsPageBase
{
    private bool _isSelected;
}
