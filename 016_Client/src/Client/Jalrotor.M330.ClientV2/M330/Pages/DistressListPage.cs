internal sealed class DistressListPage : OptionsPageBase
{
    public const string ResetDistressListIndex = "ResetDistressListIndex";
}
