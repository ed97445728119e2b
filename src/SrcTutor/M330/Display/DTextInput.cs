using System.Timers;
using CommonLib;
using CommonLib.Log;

namespace M330.Display
{
    /// <summary>
    /// Control für Texteingabe
    /// </summary>
    public class DTextInput : DControl
    {
        /// <summary>
        /// Anzahl der Symbole die max darstellbar sind
        /// </summary>
        protected readonly int AnzahlZeichen;
        /// <summary>
        /// Größe eines Symbols
        /// </summary>
        protected readonly int BoxSize;

        private int _cursorPosition;

        public virtual int CursorPosition
        {
            get { return _cursorPosition; }
            set
            {
                _cursorPosition = value;
                Invalidate();
            }
        }

        private string _text;
        public string VorgabeText { get; set; }

        public override string Text
        {
            get { return _text; }
            set
            {
                //Auch nur neu zeichnen falls Text verändert wurde
                if (value != null && _text != value)
                {
                    _text = value;
                    Invalidate();

                    if (_text.Length <= _cursorPosition)
                        CursorPosition = _cursorPosition - 1;
                }
            }
        }

        /// <summary>
        /// Gibt an ob Feld voll ist
        /// </summary>
        public bool IsFull
        {
            get { return _text.Length == AnzahlZeichen; }
        }
        /// <summary>
        /// Gibt an ob Cursor am Ende steht
        /// </summary>
        public bool IsCursorAtTheEnd
        {
            get { return CursorPosition == AnzahlZeichen - 1; }
        }

        public virtual bool IsInputValid
        {
            get { return true; }
        }


        public DTextInput()
        {
            AnzahlZeichen = 21;
            BoxSize = 6;
            _text = "";
        }
    }
}
