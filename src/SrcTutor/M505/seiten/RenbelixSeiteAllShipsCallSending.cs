/*
 * Timed page that sends the prepared all-ships call, switches voice to its channel, and then
 * returns to the home page.
 */
using FunkCommon.Sprechfunk;

namespace M505.seiten
{
    /// <summary>
    /// Zusammenfassung für RenbelixSeiteAllShipsCallSending.
    /// <para>[2009] > 0_FunkUeberblick > Renbelix</para>
    /// <para> --e2_RenbelixMenu</para>
    /// <para>  --e3_AllsShipsCall</para>
    /// <para>   -- y3_RenbelixSeiteAllShipsCallBeforeSend</para>
    /// <para>    --z2_RenbelixSeitePollingSending</para>
    /// </summary>
    internal class RenbelixSeiteAllShipsCallSending : TimedDeviceBase
    {
        public RenbelixSeiteAllShipsCallSending(FunkContext funk) : base(funk)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "    All Ships Call";
            this.Lines[2] = "     TX Complete";
            // warteTimerVeraendert compares elapsed time against 1300 and 3500, the values placed
            // in ToneSequence here.
            this.ToneSequence[2] = 1300;
            this.ToneSequence[3] = 3500;
            ToneSequence[7] = 1300;
            this.Lines[7] = "      <CLRäExit>";
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            // Exact comparison, so any other elapsed value does nothing. CurrentCall must already
            // be set at 1300, because its Channel is read right after the send.
            if (verstricheneZeit == 1300)
            {
                this.Context.SendCall(this.Context.CurrentCall);
                this.Context.Voice.SwitchChannel(this.Context.CurrentCall.Channel);
            }
            else if (verstricheneZeit == 3500)
            {
                // und zurück zur Startseite
                this.Context.ShowPage(this.Context.Home);
            }
        }
    }
}
