/*
 * Shows a two-choice menu for answering a received individual call and turns the choice into an
 * acknowledgement. On Enter it wraps Context.LastCall in a CallIndividualAckn and stores it as
 * Context.CurrentCall. For an "Able" answer it first switches the voice channel, then moves on to
 * the reply-sending page. Clr returns to the acknowledgement selection page and Menu returns to
 * the home page.
 */
using System;
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteIndCallAcknSelectAction : MenuPage
    {
        public RenbelixSeiteIndCallAcknSelectAction(
            FunkContext funk)
            : base(funk, 2, 2, 0, 0)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "Select Action";
            Lines[7] = " <CLRäExit / ENTäOK>";

            // On Enter, the current selection is cast straight to eIndAckn, so these entries have
            // to stay aligned with that enum.
            Items.Add(new MenuItem("Able to Comply", 0));
            Items.Add(new MenuItem("Unable to Comply", 1));
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            MinItems = 0;
        }

        /// <summary>
        /// These are protected virtual so subclasses can change where Clr and Enter navigate.
        /// </summary>
        protected virtual void ButtonEingabeClr()
        {
            Context.ShowPage(Context.IndCallAcknSelection);
        }

        protected virtual void ButtonEingabeEnter()
        {
            Context.ShowPage(Context.ReplyMenuSending);
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // The base handler runs first. Clr and Enter force the result to true, while Menu
            // passes the base result back unchanged.
            bool eventVerarbeitet = base.ButtonEingabe(ereignis);

            switch (ereignis)
            {
                case eM505Ereignis.Menu:
                    Context.ShowPage(Context.Home);
                    break;

                case eM505Ereignis.Clr:
                    eventVerarbeitet = true;
                    ButtonEingabeClr();
                    break;

                case eM505Ereignis.Enter:
                    eventVerarbeitet = true;

                    CallIndividual receivedCall = Context.LastCall as CallIndividual;
                    // If the last call is missing or is not an individual call, Enter is still
                    // consumed but the page stays open.
                    if (receivedCall != null)
                    {
                        CallIndividualAckn callObject = new CallIndividualAckn(receivedCall);
                        callObject.Ackn = (eIndAckn)GetAktuelleAuswahl();
                        Context.CurrentCall = callObject;

                        // Only an accepted call moves the voice channel to the call's channel, and
                        // this happens before the send page is shown.
                        if (callObject.Ackn == eIndAckn.Able)
                        {
                            Context.Voice.SwitchChannel(callObject.Channel);
                        }

                        ButtonEingabeEnter();
                    }
                    break;
            }

            return eventVerarbeitet;
        }
    }
}
