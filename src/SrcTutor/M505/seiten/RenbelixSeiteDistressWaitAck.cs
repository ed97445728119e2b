/*
 * Waits for a distress acknowledgement. CLR goes to the acknowledgement sending page, a few
 * navigation keys are passed to the refresh base, and every other key is reported as unhandled.
 */
using CommonLib.Attributes;
using System.Windows.Forms;
using System.Timers;
using CommonLib.Log;
using CommonLib;
using FunkCommon.GPS;
using System.Media;
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteDistressWaitAck : RefreshTimerHost
    {
        public RenbelixSeiteDistressWaitAck(
            FunkContext funk)
            : base(funk)
        {

        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool eventVerarbeitet = true;

            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    Context.ShowPage(Context.DistressAckSending);
                    break;
                case eM505Ereignis.Up:
                case eM505Ereignis.Down:
                case eM505Ereignis.HL:
                case eM505Ereignis.Dial:
                case eM505Ereignis.C16:
                    eventVerarbeitet = base.ButtonEingabe(ereignis);
                    break;
                default:
                    eventVerarbeitet = false;
                    break;
            }

            return eventVerarbeitet;
        }

        public override sealed void Draw()
        {
            Lines = Ersetze(Lines);

            Lines[4] = "Wait ACK";
            Lines[5] = "        ";
            Lines[6] = "<CLRä";

            string txt = "Cancel ACK>";
            Lines[7] = txt + Lines[7].Substring(txt.Length, Lines[7].Length - txt.Length);

            Context.Show(Lines, true, Context.Voice.dimmBeleuchtung, Hints);
        }
    }
}
