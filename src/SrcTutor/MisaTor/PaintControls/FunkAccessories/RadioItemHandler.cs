namespace MisaTor.PaintControls.FunkAccessories
{
    /// <summary>
    /// Ein Funkgerät der Geräteliste wurde ausgewählt bzw. abgewählt (HC4500B: Selected/Deselected).
    /// </summary>
    public delegate void RadioItemHandler(object sender, System.EventArgs e);
}
