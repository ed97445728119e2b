/*
 * User control base with a flag for optimized touch mouse events and move-tracking fields.
 */
using System.Windows.Forms;

namespace MisaTor.PaintControls.Basics
{
    public class TouchUserControl : UserControl
    {
        public bool UseOptimizedTouchMouseEvents { get; set; }

        private bool wasMouseMove;
        private readonly int moveDelta;
    }
}
