namespace M330;
internal sealed class SimplePage : OptionsPageBase
{
    private bool _isSelected;
}
