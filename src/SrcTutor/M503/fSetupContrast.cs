/*
 * Contrast setup screen: on activation it saves the current display contrast and shows it in the
 * level field. Every button press first writes the field value to the display contrast, so edits
 * take effect at once. ENT (NachEingabe) keeps the new value and returns to the setup menu, while
 * CALL and CLR put the saved contrast back before returning. Activate must run before any cancel,
 * since it fills the backup.
 */
using System;

using Jalrotor.Framework.Devices;
using FunkCommon;
using M503;
using MisaTor;

namespace M503
{
    internal class ClSetupContrast : MaskedInputScreen
    {
        /// <summary>
        /// Contrast captured in Activate; CALL and CLR write it back to undo the live changes made
        /// while editing.
        /// </summary>
        private int MyBackupWert;
        public ClSetupContrast(ref RenbelixController funk) : base(ref funk)
        {

            //Titelzeile
            Labels[0] = " <Contrast> ";

            // Eingabefeld
            Labels[2] = " Level:          ";
            fields[2].Template = "        L ";
            masks[2] = "        _ ";

            // Buttoninfo
            Labels[7] = " <CLRäExit / ENTäOK>";

        }
        public override void Activate()
        {
            base.Activate();
            // Taken before the field is filled, so it holds the contrast as it was on entering the
            // screen.
            MyBackupWert = Host.DisplayProxy.Contrast;
            // PadLeft(9) puts a single digit at index 8, where the mask has its underscore;
            // contrast 5 gives eight spaces then "5".
            fields[2].Value = Host.DisplayProxy.Contrast.ToString().PadLeft(9, ' ');

        }

        public override bool EingabeKorrekt(int zeile)
        {
            // Accepts every input on any line; no range check is made here.
            return true;

        }
        /// <summary>
        /// Nimmt die Eingabe entgegen und speichert die Einstellungen ab.
        /// </summary>
        public override void NachEingabe()
        {
            WertAktualisieren();                                // Speichert die Einstellungen ab.
            ScreenBase screen = Host.SetupMenu;                 // Kehrt zum Setmenu zurück.
            // ShowScreen takes the screen by ref, so the variable is cast back and stored to keep
            // SetupMenu in step with it.
            Host.ShowScreen(ref screen);
            Host.SetupMenu = (ClSetupMenu)screen;
        }

        /// <summary>
        /// Stellt den eingegebenen Wert auf DisplayProxy.Contrast
        /// </summary>
        public void WertAktualisieren()
        {
            string inhalt = GetFieldText(2);                                    // Nimmt den String aus dem Eingabefeld
            int index;                                                      // Hilfsvariable

            // Prüfung auf leere Eingabe
            if (inhalt == "")                                               
            {
                // An empty field falls back to level 1.
                inhalt = "1";
            }

            // Trim removes the padding from Activate, e.g. "        5" becomes "5" and converts to
            // 5.
            index = Convert.ToInt32(inhalt.Trim());                         // Konvertiert den eingegebenen String in eine Variable.

            // Takes effect on the display immediately, which is why the cancel paths restore
            // MyBackupWert.
            Host.DisplayProxy.Contrast = index;                             // Stellt den Kontrast ein.


        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            // Runs before the switch, so each key press pushes the field value to the display; for
            // CALL and CLR it is then overwritten by the backup.
            WertAktualisieren();
            switch (b)
            {
                case eUkwRenbelixButtons.B_0:    // 0-Taste
                case eUkwRenbelixButtons.B_1:    //    1-Taste
                case eUkwRenbelixButtons.B_2:    //    2-Taste
                case eUkwRenbelixButtons.B_3:    //    3-Taste
                case eUkwRenbelixButtons.B_4:    //    4-Taste
                case eUkwRenbelixButtons.B_5:    //    5-Taste
                case eUkwRenbelixButtons.B_6:    //    6-Taste
                case eUkwRenbelixButtons.B_7:    //    7-Taste
                case eUkwRenbelixButtons.B_8:    //    8-Taste
                case eUkwRenbelixButtons.B_9:    //    9-Taste
                case eUkwRenbelixButtons.B_Punkt:    //    .-Taste
                case eUkwRenbelixButtons.B_Komma:    //    ,-Taste
                case eUkwRenbelixButtons.B_Pfeil_Liste_wechseln: //    Wechsel-Taste
                    {
                        // These keys only give the OK beep here.
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                    }
                    break;
                case eUkwRenbelixButtons.B_CALL:  // CALL-Taste
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        // Restores the contrast from before the screen opened, then returns to the
                        // setup menu exactly as CLR does.
                        Host.DisplayProxy.Contrast = MyBackupWert;
                        ScreenBase screen = Host.SetupMenu;
                        Host.ShowScreen(ref screen);
                        Host.SetupMenu = (ClSetupMenu)screen;
                    }
                    break;
                case eUkwRenbelixButtons.Clear:  // CLR-Taste
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        Host.DisplayProxy.Contrast = MyBackupWert;
                        ScreenBase screen = Host.SetupMenu;     // Kehrt zum Setmenu zurück.
                        Host.ShowScreen(ref screen);
                        Host.SetupMenu = (ClSetupMenu)screen;
                    }
                    break;
                default:                                                    // Bei falscher Eingabe, sollte ein Falsch-Ton ertönen
                    {
                        // Any button not listed above only plays the error beep.
                        Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    }
                    break;

            }
        }
    }
}
