/*
 * Abstract display control with an overridable Channel value and a ShowFirstZeroes flag.
 */
using System.Windows.Forms;

namespace MisaTor.PaintControls.Display
{
    public abstract class DChannelLabel : MisaTor.Advanced.DControl
    {
        public bool ShowFirstZeroes { get; set; }

        public virtual int Channel { get; set; }
    }
}
