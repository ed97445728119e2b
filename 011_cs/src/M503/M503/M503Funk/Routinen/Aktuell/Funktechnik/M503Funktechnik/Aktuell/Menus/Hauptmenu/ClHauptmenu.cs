using FunkCommon;
using Microsoft.VisualBasic.CompilerServices;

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
            axq(); // Inhalt Menue loeschen

            if (!Host.aqk())
            {
                axp("Entry position/time", 0);
            }
            axp("Individual call", 1);
            if (Host.SetupContainer.RenbelixSetup.RufeInd.Anzahl > 0)
            {
                axp("Individual ACK", 2);
            }
            axp("Group call", 3);
            axp("All ships call", 4);
            axp("Position request", 5);
            axp("Received calls", 6);
            axp("Distress settings", 7);
            axp("Set-up", 8);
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
                    if (!LicenseRadioMode.IsAllowed(LicenseRadioModeType.DISTRESSONLY))  // Lizenz
                    {
                        Host.ShowScreen(ref Host.dataHandler);
                        break;
                    }
                    antMenu = (HauptMenu_Liste)Conversions.ToInteger(SelectedValue);
                    switch (antMenu)
                    {
                        case HauptMenu_Liste.PosEingabe:
                            Host.ShowScreen(ref Host.RenbelixPosition);
                            break;
                        case HauptMenu_Liste.IndCall:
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
