namespace M505.seiten
{
    /// <summary>
    /// Zusammenfassung für RenbelixSeiteAllShipsCallSelectCategory.
    /// <para>[2009] > 0_FunkUeberblick > Renbelix</para>
    /// <para> --e2_RenbelixMenu</para>
    /// <para>  --e3_AllsShipsCall</para>
    /// <para>   -- y2_RenbelixSeiteAllsShipsCallSelectAddress</para>
    /// <para>   --z2_RenbelixSeiteAllsShipsCallSelectCategory</para>
    /// <para>>>[2009] > Mode > Seite oder Lampe > RENBELIX > Notruf > Menu "CAT" : Routine</para>
    /// <para>>> > 5.2  ALL SHIPS CALL</para>
    /// </summary>
    internal class RenbelixSeiteAllShipsCallSelectCategory : PriorityPage
    {
        public RenbelixSeiteAllShipsCallSelectCategory(FunkContext funk) : base(funk)
        {
        }

        /// <summary>
        /// CLR goes back to the main menu.
        /// </summary>
        protected override void TasteClr()
        {
            this.Context.ShowPage(this.Context.MainMenu);
        }

        /// <summary>
        /// ENTER moves forward to choosing the channel for the all-ships call.
        /// </summary>
        protected override void TasteEnter()
        {
            this.Context.ShowPage(this.Context.AllShipsCallSelectChannel);
        }
    }
}
