using System.Diagnostics.CodeAnalysis;
using FunkCommon;
using FunkCommon.Sprechfunk;

namespace M505.seiten
{
    /// <summary>
    /// Zusammenfassung für RenbelixSeiteAllShipsCallSelectCh.
    /// <para>[2009] > 0_FunkUeberblick > Renbelix</para>
    /// <para>--e2_RenbelixMenu</para>
    /// <para>--e3_AllsShipsCall</para>
    /// <para>-- y1_RenbelixSeiteAllsShipsCallSelectChannel</para>
    /// <para>>>[2009] > Mode > Seite oder Lampe > RENBELIX > Notruf > Menu "CAT" : Routine</para>
    /// <para> > 5.2  ALL SHIPS CALL</para>
    /// </summary>
    internal class RenbelixSeiteAllShipsCallSelectCh : ChannelPage
    {
        public RenbelixSeiteAllShipsCallSelectCh(FunkContext funk) : base(funk)
        {
        }

        protected override void TasteEnter()
        {
            this.Context.ShowPage(this.Context.AllShipsCallBeforeSend);
        }

        protected override void TasteClr()
        {
            this.Context.ShowPage(this.Context.AllShipsCallSelectCategory);
        }
    }
}
