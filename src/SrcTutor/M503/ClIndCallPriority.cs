/*
 * Finishes the priority choice for an individual call. Enter writes the selected priority onto
 * Host.RenbelixCall and then routes by recipient, skipping channel selection when the recipient's
 * Mmsi reports IsKuFuSt.
 */
using System;
using FunkCommon.Renbelix;

namespace M503
{

    internal class ClIndCallPriority : PriorityInput
    {
        public ClIndCallPriority(ref RenbelixController funk) : base(ref funk)
        {
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            int tempInt;
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);

                    tempInt = Convert.ToInt32(SelectedValue);
                    // The checked cast throws OverflowException for a value outside 0–255;
                    // otherwise the value maps numerically onto Priority_List.
                    Host.RenbelixCall.Priority = (Priority_List)checked((byte)tempInt);
                    // This reads the recipient set earlier by the address menu or by MMSI input,
                    // so one of those must run first.
                    if (new Mmsi(Host.RenbelixCall.MMSI_Empfaenger).IsKuFuSt())
                    {
                        ScreenNavigation.Show(Host, ref Host.ScreenHandler);
                    }
                    else
                    {
                        ScreenNavigation.Show(Host, ref Host.CallChannel);
                    }


                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    ScreenNavigation.Show(Host, ref Host.MainMenu);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }


        }


    }
}
