/*
 * Picks a received individual call to acknowledge. The base is told the call type through
 * getRufTyp, and ENTER moves on to choosing the acknowledgement action.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteIndCallAcknAuswahlRuf : CallControllerBase
    {
        public RenbelixSeiteIndCallAcknAuswahlRuf(FunkContext funk)
            : base(funk)
        {

        }

        protected override eRenbelixCallTyp getRufTyp()
        {
            return eRenbelixCallTyp.Individual;
        }

        protected override void TasteEnter()
        {
            Context.ShowPage(Context.IndCallAcknSelectAction);
        }
    }
}
