using System;
using FunkCommon.Renbelix;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceiveDistressCall : BeepKeyPage
    {
        public RenbelixSeiteReceiveDistressCall(FunkContext funk)
            : base(funk)
        {
        }

        override public void Aktivieren()
        {
            base.Aktivieren();
            this.Context.Voice.SendRENBELIXDistress();
        }


        protected override void TasteEnterNachBeepOff()
        {
            this.Context.ShowPage(this.Context.Home);
        }

        protected override void TasteClrNachBeepOff()
        {
            this.Context.ShowPage(this.Context.Home);
        }


        protected override string[] getTextMitBeep()
        {
            string[] text = this.getTextNachBeepOff();

            text[6] = " <CLRä";
            text[7] = " Beep Off>";

            return text;
        }

        protected override string[] getTextNachBeepOff()
        {
            RenbelixCall renbelixCall = this.Context.LastCall;
            string[] text = new string[8];

            CallDistress renbelixCallDistress;
            renbelixCallDistress = renbelixCall as CallDistress;
            if (renbelixCallDistress == null)
            {
                return text;
            }

            text[3] = "Received";

            switch (renbelixCallDistress.Typ)
            {
                case eRenbelixCallTyp.Distress:
                    text[4] = "Distress";
                    break;
                case eRenbelixCallTyp.DistressACKN:
                    text[4] = "DistressACK";
                    break;
                case eRenbelixCallTyp.DistressRelay:
                    text[4] = "DistressRLY";
                    break;
            }

            // Absender
            string mssiName = this.Context.Setup.GetNameFromMmsi(this.Context.LastCall.MmsiSender);
            text[5] = "<" + mssiName;

            //if delete acknowledgement
            if (renbelixCallDistress.Typ == eRenbelixCallTyp.DistressACKN)
            {
                Mmsi mmsiDistress = renbelixCallDistress.MmsiDistress;
                Mmsi mmsiSender = renbelixCallDistress.MmsiSender;
                if (mmsiDistress.Equals(mmsiSender))
                {
                    //cancelled :-(
                    text[6] = " CANCELLED";
                }
                else
                {
                    text[6] = string.Empty;
                }
            }
            else
            {
                text[6] = string.Empty;
            }

            // Hinweiszeile
            text[7] = " <CLRäExit>";

            return text;
        }


    }
}
