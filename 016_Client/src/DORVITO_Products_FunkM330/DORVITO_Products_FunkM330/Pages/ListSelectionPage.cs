internal sealed class ListSelectionPage : OptionsPageBase {
    public RenbelixCallParameters Options {
        get;
    }
}
