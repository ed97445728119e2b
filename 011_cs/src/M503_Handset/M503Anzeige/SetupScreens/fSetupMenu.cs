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
            DefiniereEintrag("Address ID", (byte)SetupMenu_Liste.AdrID);
            DefiniereEintrag("Offset time", (byte)SetupMenu_Liste.OffTime);
            DefiniereEintrag("Brightness", (byte)SetupMenu_Liste.Brightness);
            DefiniereEintrag("Contrast", (byte)SetupMenu_Liste.Contrast);
            DefiniereEintrag("MMSI Check", (byte)SetupMenu_Liste.MMSICheck);
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            // Aktuell ausgewählter Listeneintrag
            SetupMenu_Liste aktListeneintrag = (SetupMenu_Liste)checked((byte)SelectedValue);

            switch (b)
            {
                case eUkwRenbelixButtons.Clear:    // Zurück
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        ScreenBase screen = Host.StartPage;
                        Host.SwitchScreen(ref screen);
                        Host.StartPage = (ClStartseite)screen;
                    }
                    break;
                case eUkwRenbelixButtons.B_CALL:    // Auswaehlen
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        switch (aktListeneintrag)
                        {
                            case SetupMenu_Liste.AdrID:
                                {
                                    ScreenBase screen = Host.SetupAdr;
                                    Host.SwitchScreen(ref screen);
                                    Host.SetupAdr = (ClSetupAdr)screen;
                                }
                                break;

                            case SetupMenu_Liste.OffTime:
                                {
                                    ScreenBase screen = Host.SetupOffsetTime;
                                    Host.SwitchScreen(ref screen);
                                    Host.SetupOffsetTime = (ClSetupOffsetTime)screen;
                                }
                                break;

                            case SetupMenu_Liste.Brightness:
                                {
                                    ScreenBase screen = Host.SetupBrightness;
                                    Host.SwitchScreen(ref screen);
                                    Host.SetupBrightness = (ClSetupBrightness)screen;
                                }
                                break;
                            case SetupMenu_Liste.Contrast:
                                {
                                    ScreenBase screen = Host.SetupContrast;
                                    Host.SwitchScreen(ref screen);
                                    Host.SetupContrast = (ClSetupContrast)screen;
                                }
                                break;
                            case SetupMenu_Liste.MMSICheck:
                                {
                                    ScreenBase screen = Host.SetupMmsiInfo;
                                    Host.SwitchScreen(ref screen);
                                    Host.SetupMmsiInfo = (ClSetupMMSIInfo)screen;
                                }
                                break;
                        }

                    }
                    break;
                case eUkwRenbelixButtons.B_Hauptmenue:   // Hauptmenü
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        ScreenBase screen = Host.MainMenu;
                        Host.SwitchScreen(ref screen);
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
