/*
 * Setup menu listing five subjects, each tagged with a SetupMenu_Liste value stored as a byte. On
 * each key, the selected entry's byte is turned back into the enum. CALL opens the setup screen
 * that matches that entry, CLR returns to the start page, the main-menu key opens the main menu,
 * and any other key plays BeepFalsch. Each navigation takes the screen from Host, passes it by ref
 * to ShowScreen and casts the result back into the same Host property.
 */
using Jalrotor.Framework.Devices;
using MisaTor;

using FunkCommon;
using M503;

namespace M503
{
    internal class ClSetupMenu : ListScreen
    {
        public ClSetupMenu(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            // Titelzeile
            Labels[0] = " <Select a subject>";

            // Buttoninfo
            Labels[7] = " <CLRäExit / ENTäOK>";

            // Einträge:
            AddItem("Address ID", (byte)SetupMenu_Liste.AdrID);
            // The values are stored as bytes, so each enum value must fit into a byte for the cast
            // back in ButtonEingabeSecond.
            AddItem("Offset time", (byte)SetupMenu_Liste.OffTime);
            AddItem("Brightness", (byte)SetupMenu_Liste.Brightness);
            AddItem("Contrast", (byte)SetupMenu_Liste.Contrast);
            AddItem("MMSI Check", (byte)SetupMenu_Liste.MMSICheck);
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            // Aktuell ausgewählter Listeneintrag
            SetupMenu_Liste aktListeneintrag = (SetupMenu_Liste)checked((byte)SelectedValue);

            switch (b)
            {
                // CLR goes back to the start page, not to the main menu.
                case eUkwRenbelixButtons.Clear:    // Zurück
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        ScreenBase screen = Host.StartPage;
                        Host.ShowScreen(ref screen);
                        Host.StartPage = (ClStartseite)screen;
                    }
                    break;
                case eUkwRenbelixButtons.B_CALL:    // Auswaehlen
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        // With no default case, a selection outside these five values plays BeepOk
                        // and stays on this menu.
                        switch (aktListeneintrag)
                        {
                            case SetupMenu_Liste.AdrID:
                                {
                                    ScreenBase screen = Host.SetupAdr;
                                    Host.ShowScreen(ref screen);
                                    // The cast must match the screen type that ShowScreen leaves
                                    // in the variable, or it throws InvalidCastException; the same
                                    // holds for the other branches.
                                    Host.SetupAdr = (ClSetupAdr)screen;
                                }
                                break;

                            case SetupMenu_Liste.OffTime:
                                {
                                    ScreenBase screen = Host.SetupOffsetTime;
                                    Host.ShowScreen(ref screen);
                                    Host.SetupOffsetTime = (ClSetupOffsetTime)screen;
                                }
                                break;

                            case SetupMenu_Liste.Brightness:
                                {
                                    ScreenBase screen = Host.SetupBrightness;
                                    Host.ShowScreen(ref screen);
                                    Host.SetupBrightness = (ClSetupBrightness)screen;
                                }
                                break;
                            case SetupMenu_Liste.Contrast:
                                {
                                    ScreenBase screen = Host.SetupContrast;
                                    Host.ShowScreen(ref screen);
                                    Host.SetupContrast = (ClSetupContrast)screen;
                                }
                                break;
                            case SetupMenu_Liste.MMSICheck:
                                {
                                    ScreenBase screen = Host.SetupMmsiInfo;
                                    Host.ShowScreen(ref screen);
                                    Host.SetupMmsiInfo = (ClSetupMMSIInfo)screen;
                                }
                                break;
                        }

                    }
                    break;
                // Reaches the main menu directly from here, without going through the start page.
                case eUkwRenbelixButtons.B_Hauptmenue:   // Hauptmenü
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        ScreenBase screen = Host.MainMenu;
                        Host.ShowScreen(ref screen);
                        Host.MainMenu = (ClHauptmenu)screen;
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
