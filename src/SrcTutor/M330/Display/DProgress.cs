/*
 * Base for progress-bar controls: Value is kept within 0 to MaxValue, and a change of value marks
 * the control for redraw. MaxValue is getter-only, so it is fixed once the object is built.
 */
using CommonLib.Log;
using CommonLib;

namespace M330.Display
{
    /// <summary>
    /// Oberes Control was einen Fortschrittsbalken darstellt
    /// </summary>
    public abstract class DProgress : DControl
    {
        private readonly int _oldValue;
        protected string MinValueReplace;
        
        /// <summary>
        /// Breite der einzelnen Balken
        /// </summary>
        private readonly int[] _widths;

        protected readonly int yOffset;

        public int MaxValue
        { get; }

        private int _value;
        public int Value
        {
            get { return _value; }
            set
            {
                // Out-of-range values are dropped silently: with MaxValue 10, setting 11 or -1
                // leaves Value as it was, while setting 5 after 3 invalidates and stores 5.
                if (value >= 0 && value <= MaxValue)
                {
                    if (_value != value)
                        Invalidate();
                    _value = value;
                }                
            }
        }
    }
}
