using System.Diagnostics.CodeAnalysis;
using FunkCommon.Sprechfunk;

namespace M505.seiten
{
    /// <summary>
    /// Zusammenfassung für RenbelixSeiteDistressSending.
    /// </summary>
    internal class RenbelixSeiteDistressSending : ButtonPage
    {
        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public RenbelixSeiteDistressSending(FunkContext funk) : base(funk)
        {
            this.Lines[1] = "    Distress Call";
            this.Lines[4] = "   Push for 5 sec.";
        }
        #endregion Konstruktor
        #region Tastenbehandlung

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // Every branch sets rv to true, including the default. This page therefore reports
            // each event as handled, and only the base call's side effects remain.
            bool rv = base.ButtonEingabe(ereignis);
            switch (ereignis)
            {
                case eM505Ereignis.Distress_1PlusSec:
                    {
                        rv = true;
                        // Holding the button for more than one second gives feedback with the
                        // function tone.
                        this.Context.PlaySound(StatusCode.Funktion);
                    }
                    break;
                case eM505Ereignis.Distress_5s:
                    {
                        rv = true;
                        // After five seconds the alarm sounds and the final waiting page takes
                        // over.
                        this.Context.PlaySound(StatusCode.Alarm);
                        // letzte wartezeit
                        this.Context.ShowPage(this.Context.DistressSending2);
                    }
                    break;
                case eM505Ereignis.Distress_ButtonUp:
                    {
                        rv = true;
                        // Releasing the button before five seconds aborts the call and returns to
                        // home.
                        this.Context.ShowPage(this.Context.Home);
                    }
                    break;
                default:
                    {
                        // Any other key is swallowed while the distress button is being held.
                        rv = true;
                    }
                    break;
            }
            return rv;
        }

        #endregion Tastenbehandlung

        public override void Aktivieren()
        {
            this.Context.Radio.BeleuchtungsBlinker = true; // muss am Anfang stehen, weil diese Methode , die in Aktivieren() statt findet, Draw aufruft, was wiederum Diese Methode aufruft. 
            base.Aktivieren();
        }

        public override void Deaktivieren()
        {
            this.Context.Radio.BeleuchtungsBlinker = false; // muss am Anfang stehen, weil diese Methode , die in Deaktivieren() statt findet, Draw aufruft, was wiederum Diese Methode aufruft. 
            base.Deaktivieren();
        }

        public override void Draw()
        {
            base.Draw();
        }

    }
}
