using System.Timers;
using CommonLib;
using CommonLib.Log;

namespace M330.Display
{
    public abstract class DTextInputMasked : DTextInput
    {
        private const char MaskChar = '-';

        private string _oldMaskedValue;

        protected string Mask { get; set; }

        public override int CursorPosition
        {
            get { return base.CursorPosition; }
            set
            {
                if (Mask == null || value < 0 || value > Text.Length)
                    return;

                var i = 0;
                while (value != Text.Length &&  Mask[value + i] != MaskChar)
                    i++;

                base.CursorPosition = value + i;
            }
        }
    }
}
