namespace M330;
internal sealed class ListSelectionPage : OptionsPageBase {
    public RenbelixCallParameters Options {
        get;
    }
}
