/*
 * Sends a distress acknowledgement. On activation it starts transmitting and shows a waiting text.
 * At 2000 ms it sends the call, stops transmitting and shows a completion text. At 3500 ms it
 * returns to the home page.
 */
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;

namespace M505.seiten
{
    /// <summary>
    /// Zusammenfassung für RenbelixSeiteDistressACKSending.
    /// </summary>
    internal class RenbelixSeiteDistressACKSending : TonePage
    {
        // Zeiten für Zwangsabbruch und Sendezeit
        private const int sendeZeit = 2000;
        /// <summary>
        /// The return home at 3500 comes 1500 ms after the send at 2000, so the completion text
        /// stays visible for that long.
        /// </summary>
        private const int warteZeit = 3500;

        public RenbelixSeiteDistressACKSending(FunkContext funk) : base(funk)
        {
            // Zeiten eintragen
            this.ToneSequence[0] = warteZeit;
            this.ToneSequence[1] = sendeZeit;
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            // nach 2 Sekunden lösche gesendete Anzeige und schalte Transpond ein
            if (verstricheneZeit == sendeZeit)
            {
                // The acknowledgement carries the own MMSI in both address fields, together with
                // the selected distress nature and the position from Setup.
                this.Context.SendCall(new CallDistressACKN(this.Context.OwnMmsi, this.Context.OwnMmsi, this.Context.DistressNature, this.Context.Setup.Position));
                this.Lines[4] = string.Empty;
                this.Lines[5] = "Cancel ACK";
                this.Lines[6] = "Complete";
                this.Lines[7] = string.Empty;
                // Redraws so the rewritten lines appear on the display.
                Draw();

                this.Context.Voice.StopSending();
            }
            else if (verstricheneZeit == warteZeit)
            {
                this.Context.ShowPage(this.Context.Home);
            }
        }

        #region Tastenbehandlung

        /// <summary>
        /// Sendezeit, gleichzeitig Timer löschen und InitialSeite 
        /// </summary>
        public override void Aktivieren()
        {
            base.Aktivieren();

            // Transmission starts after base activation. StopSending at 2000 ms, or in
            // Deaktivieren, ends it.
            this.Context.Voice.StartSending();
            this.Lines[3] = string.Empty;
            this.Lines[4] = "Wait ACK";
            this.Lines[5] = string.Empty;
            this.Lines[6] = "<CLRä";
            this.Lines[7] = "Cancel ACK>";
        }

        /// <summary>
        /// Deaktivieren
        /// <para>Timer löschen</para>
        /// </summary>
        public override void Deaktivieren()
        {
            // Stopping before base deactivation means that leaving the page early, before 2000 ms,
            // still ends transmission.
            this.Context.Voice.StopSending();
            base.Deaktivieren();
        }
        #endregion Tastenbehandlung

        public override void Draw()
        {
            // Always draws with the timer shown, whether waiting or completed.
            DrawWithTimer(timerAktiv: true);
        }
    }
}
