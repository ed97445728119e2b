using System;

using MisaTor;
using FunkCommon;
using M503;

namespace M503
{
    internal class ClSetupOffsetTime : MaskedInputScreen
    {
        private ClZeit myZeit;

        public ClSetupOffsetTime(ref RenbelixController funk)
            : base(ref funk)
        {
            myZeit = new ClZeit();

            //Titelzeile
            Labels[0] = " <Offset time>";

            // Eingabefeld
            Labels[2] = "      :   ";
            fields[2].Template = "   -00 00   ";
            masks[2] = "   ______   ";

            // Buttoninfo
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();
            int value;
            string valueString;
            string s = string.Empty;
            valueString = string.Empty;

            myZeit = Host.SetupContainer.RenbelixSetup.OffsetTime;

            if (myZeit.Hour < 0)            // Bestimme ob die Uhrzeit unter Null ist
            {
                valueString = "-";           // Weise der Variablen das Zeichen für die Negative-Zeitangabe zu
            }
            else
            {
                valueString = " ";           // Weise der Variablen das Zeichen für die Positive-Zeitangabe zu
            }

            value = Math.Abs(myZeit.Hour);   // Gib den Wert der Stunden aus

            s = s + value.ToString();        

            if (s.Length < 2)                // überprüfe, ob der erste Wert ausgefüllt wurde
            {
                s = "0" + s;                // wenn nicht wird der Wert mit 0 ausgefüllt
            }

            valueString = valueString + s; // die erste und der zweite Wert werden zusammengefügt

            value = Math.Abs(myZeit.Minute); // Bestimme den Wert, für dir Minute

            s = value.ToString();           // speichert den Wert als String in eine hilfsvariable

            if (s.Length < 2)               // Überprüft ob der eingegebene Wert ausgefüllt ist
            {
                s = "0" + s;                // Ergänzt den Wert mit einer 0, falls der Wert fehlt
            }

            // Die 3 Strings werden zusammengefügt, zur Erzeugung des Timestring

            valueString = valueString + " " + s;



            fields[2].Value = "   " + valueString;   // Zeigt die Ausgabemaske.

        }

        public bool EingabeKorrekt2(int zeile)
        {
            bool success;

            string sFormat;
            string eingabe = fields[2].Value;

            bool abbr = false;

            // Bestimme die Stunden
            sFormat = eingabe.Substring(4, 2);
            sFormat = sFormat.Trim(new char[] { ' ' });

            int hour = 0;
            int minute = 0;

            if (sFormat == "")
            {
                abbr = true;
            }
            else
            {
                hour = Convert.ToInt32(sFormat);

                if (hour < 0 | hour > 12)
                {
                    abbr = true;
                }
            }

            sFormat = eingabe[3].ToString();
            if (sFormat == "-")  // überprüfe ob der Stundenwert ein negativer Wert ist
            {
                hour = hour * (-1);  // Wenn ja, wird aus dem Wert ein negativer Wert
            }

            sFormat = eingabe.Substring(7, 2);
            sFormat = sFormat.Trim(new char[] { ' ' });
            if (sFormat == "")
            {
                abbr = true;
            }
            else
            {
                minute = Convert.ToInt32(sFormat);

                if (minute < 0 | minute >= 60)
                {
                    abbr = true;
                }
            }


            if (Math.Abs(hour) == 12 && minute > 0)
            {
                abbr = true;
            }

            if (!abbr)
            {
                myZeit.Hour = hour;
                myZeit.Minute = minute;
                return success = true;
            }
            else
            {
                return success = false;
            }

        }
        public override bool EingabeKorrekt(int zeile)
        {

            return EingabeKorrekt2(zeile);

        }

        public ClZeit Zeit
        {
            get
            {
                ClZeit time = null;

                if (EingabeKorrekt(2))
                {
                    time = myZeit;
                }
                return time;
            }
        }

        /// <summary>
        /// Nimmt die Eingabe entgegen und speichert die Einstellungen ab.
        /// </summary>
        public override void NachEingabe()
        {
            Host.SetupContainer.RenbelixSetup.OffsetTime = Zeit;
            ScreenBase screen = Host.SetupMenu;                 // Kehrt zum Setmenu zurück.
            Host.ShowScreen(ref screen);
            Host.SetupMenu = (ClSetupMenu)screen;
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.B_CALL:  // CALL-Taste
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        ScreenBase screen = Host.StartPage;
                        Host.ShowScreen(ref screen);
                        Host.StartPage = (ClStartseite)screen;
                    }
                    break;
                case eUkwRenbelixButtons.Clear:  // CLR-Taste
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        ScreenBase screen = Host.SetupMenu;     // Kehrt zum Setmenu zurück.
                        Host.ShowScreen(ref screen);
                        Host.SetupMenu = (ClSetupMenu)screen;
                    }
                    break;
                default:                                                    // Bei falscher Eingabe, sollte ein Falsch-Ton ertönen
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    }
                    break;

            }
        }

    }
}
