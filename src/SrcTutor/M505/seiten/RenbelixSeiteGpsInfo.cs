/*
 * Shows a GPS information screen with date, UTC time, position, course and speed, rebuilt from its
 * labels on activation and on every draw. Real values are read from the radio's GPS device only
 * while a distress is active; otherwise each field shows dashes. Almost any key beeps and returns
 * to the home page, and C16 also replays itself there. MENU opens the main menu instead, and
 * unlisted keys are reported as unhandled.
 */
using System;
using FunkCommon.GPS;

namespace M505.seiten
{
    class RenbelixSeiteGpsInfo : ButtonPage
    {
        public RenbelixSeiteGpsInfo(
            FunkContext funk)
            : base(funk)
        {
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            erstelleZeilen();
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool eventVerarbeitet = true;

            switch (ereignis)
            {
                case eM505Ereignis.Up:
                case eM505Ereignis.Down:
                case eM505Ereignis.Scan:
                case eM505Ereignis.Dial:
                case eM505Ereignis.HL:
                case eM505Ereignis.Clr:
                case eM505Ereignis.Hail:
                case eM505Ereignis.IC:
                case eM505Ereignis.Enter:
                    Context.PlaySound(StatusCode.Beep);
                    eventVerarbeitet = true;
                    Context.ShowPage(Context.Home);
                    break;

                case eM505Ereignis.C16:
                    eventVerarbeitet = true;
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.Home);
                    // C16 is pushed again after the home page is shown, so the home page handles
                    // the key rather than this one.
                    Context.PushButton(eM505Ereignis.C16);
                    break;

                case eM505Ereignis.Menu:
                    eventVerarbeitet = true;
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.MainMenu);
                    break;

                default:
                    eventVerarbeitet = false;
                    break;
            }

            return eventVerarbeitet;
        }

        /// <summary>
        /// Resets every line to its bare label before appending, so repeated calls from Aktivieren
        /// and Draw never pile values onto old text.
        /// </summary>
        private void erstelleZeilen()
        {
            Lines[0] = "     --GPS Info--";
            Lines[1] = string.Empty;
            Lines[2] = " DATE  : ";
            Lines[3] = " UTC   : ";
            Lines[4] = " POS   : ";
            Lines[5] = "       : ";
            Lines[6] = " COURSE: ";
            Lines[7] = " SPEED : ";

            if (!Context.IsDistressActive)
            {
                Lines[2] += "---/--/----";
                Lines[3] += "--:--";

                Lines[4] += "---°--.---";
                Lines[5] += "---°--.---";
                Lines[6] += "---°";
                Lines[7] += "--.-kt";
            }
            else
            {
                GPSData data = Context.Radio.GPSGeraet.GPSData;

                string mon = string.Empty;

                // A month outside 1 to 12 leaves mon empty, so the date would start with the
                // slash.
                switch (data.Position.Zeit.Month)
                {
                    case 1: mon = "JAN";
                        break;

                    case 2: mon = "FEB";
                        break;

                    case 3: mon = "MAR";
                        break;

                    case 4: mon = "APR";
                        break;

                    case 5: mon = "MAY";
                        break;

                    case 6: mon = "JUN";
                        break;

                    case 7: mon = "JUL";
                        break;

                    case 8: mon = "AUG";
                        break;

                    case 9: mon = "SEP";
                        break;

                    case 10: mon = "OCT";
                        break;

                    case 11: mon = "NOV";
                        break;

                    case 12: mon = "DEC";
                        break;
                }

                // Day is zero-padded to two digits, so day 5 becomes 05, giving a MON/DD/YYYY
                // layout.
                Lines[2] += mon + "/"
                    + data.Position.Zeit.Day.ToString().PadLeft(2, '0') + "/"
                    + data.Position.Zeit.Year;
                // ToShortTimeString follows the current culture, so the time layout depends on the
                // machine's settings.
                Lines[3] += data.Position.Zeit.ToShortTimeString();

                Lines[4] += data.Position.BreiteAsString(3, false);
                Lines[5] += data.Position.LaengeAsString(3, false);
                // Math.Round uses round-half-to-even by default, so a course of 12.5 shows as 12
                // and 13.5 as 14; speed keeps one decimal, so 7.26 becomes 7.3.
                Lines[6] += Math.Round(data.Course, 0) + "°";
                Lines[7] += Math.Round(data.Speed, 1) + "kt";
            }
        }

        public override void Draw()
        {
            // Draw rebuilds the lines each time, so the screen follows the latest GPS data without
            // reactivating the page.
            erstelleZeilen();
            Context.Show(Lines, this.Hints);
        }
    }
}
