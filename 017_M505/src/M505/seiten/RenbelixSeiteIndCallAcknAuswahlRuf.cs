using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteIndCallAcknAuswahlRuf : CallControllerBase
    {
        public RenbelixSeiteIndCallAcknAuswahlRuf(c funk)
            : base(funk)
        {

        }

        protected override eRenbelixCallTyp getRufTyp()
        {
            return eRenbelixCallTyp.ID_INDIVIDUAL;
        }

        protected override void TasteEnter()
        {
            Context.ShowPage(Context.IndCallAcknSelectAction);
        }
    }
}
