/*
 * Builds and runs the main menu. Activate rebuilds the list each time the screen is shown and
 * leaves out entries that do not apply at that moment. ButtonEingabeSecond turns ENT on the chosen
 * entry into a jump to the matching screen, and for each call type it first puts a new call object
 * in Host.RenbelixCall. CLR and CALL both return to the start page, and any other key only plays
 * the error beep.
 */
using System;
using FunkCommon;

namespace M503
{

    class ClHauptmenu : ListScreen
    {

        #region  ***** interne Prozeduren *****
        public ClHauptmenu(ref RenbelixController funk) : base(ref funk, 6, 2)
        {
            Labels[0] = " <Select a subject>";
            Labels[1] = "";
        }

        /// <summary>
        /// Each member's number is also the value given to AddItem. A selected value therefore maps
        /// back to its entry no matter which entries Activate left out.
        /// </summary>
        public enum HauptMenu_Liste : short
        {
            PosEingabe = 0,
            IndCall = 1,
            IndACK = 2,
            GroupCall = 3,
            AllShips = 4,
            PosReq = 5,
            RecCalls = 6,
            DistrSet = 7,
            Setup = 8
        }

        public override void Activate()
        {
            base.Activate();

            // Hauptmenu definieren
            ClearItems(); // Inhalt Menue loeschen

            // The position/time entry is offered only while the host has no GPS position.
            if (!Host.HasGpsPosition())
            {
                AddItem("Entry position/time", 0);
            }
            AddItem("Individual call", 1);
            // Individual ACK is listed only when RufeInd.Anzahl is above zero.
            if (Host.SetupContainer.RenbelixSetup.RufeInd.Anzahl > 0)
            {
                AddItem("Individual ACK", 2);
            }
            AddItem("Group call", 3);
            AddItem("All ships call", 4);
            AddItem("Position request", 5);
            AddItem("Received calls", 6);
            AddItem("Distress settings", 7);
            AddItem("Set-up", 8);
        }

        #endregion

        #region verkaufte Methoden
        public override void ButtonEingabeSecond(eUkwRenbelixButtons bButton)
        {
            HauptMenu_Liste antMenu;
            switch (bButton)
            {
                case eUkwRenbelixButtons.Clear:
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.B_ENT:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // If the DISTRESSONLY mode is not allowed, the menu choice is ignored and the
                    // dataHandler screen is shown instead.
                    if (!LicenseRadioMode.IsAllowed(LicenseRadioModeType.DISTRESSONLY))  // Lizenz
                    {
                        Host.ShowScreen(ref Host.dataHandler);
                        break;
                    }
                    // Example: with a GPS position and RufeInd.Anzahl at zero, the first row is
                    // "Individual call" with value 1, so ENT on it casts to IndCall.
                    antMenu = (HauptMenu_Liste)Convert.ToInt32(SelectedValue);
                    switch (antMenu)
                    {
                        case HauptMenu_Liste.PosEingabe:
                            Host.ShowScreen(ref Host.RenbelixPosition);
                            break;
                        case HauptMenu_Liste.IndCall:
                            // Each call branch replaces Host.RenbelixCall before opening its menu,
                            // so the next screen starts from a new call object and not from the
                            // previous one.
                            Host.RenbelixCall = new ClCallIndividual();
                            Host.ShowScreen(ref Host.IndCallMenu);
                            break;
                        case HauptMenu_Liste.IndACK:
                            Host.RenbelixCall = new ClCallIndAckn();
                            Host.ShowScreen(ref Host.IndAcknMenu);
                            break;
                        case HauptMenu_Liste.GroupCall:
                            Host.RenbelixCall = new ClCallGroupCall();
                            Host.ShowScreen(ref Host.GroupCallMenu);
                            break;
                        case HauptMenu_Liste.AllShips:
                            Host.RenbelixCall = new ClCallAllShips();
                            // The all-ships call gets its channel set here, before its priority
                            // screen is shown.
                            Host.RenbelixCall.Channel = 16;
                            Host.ShowScreen(ref Host.AllShipsPriority);
                            break;
                        case HauptMenu_Liste.PosReq:
                            Host.RenbelixCall = new ClCallPosReq();
                            Host.ShowScreen(ref Host.PosRequestMenu);
                            break;
                        case HauptMenu_Liste.RecCalls:
                            Host.ShowScreen(ref Host.RecCallsMenu);
                            break;
                        case HauptMenu_Liste.DistrSet:
                            Host.ShowScreen(ref Host.DistrCallMenu);
                            break;
                        case HauptMenu_Liste.Setup:
                            Host.ShowScreen(ref Host.SetupMenu);
                            break;
                    }
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        #endregion
    }
}
