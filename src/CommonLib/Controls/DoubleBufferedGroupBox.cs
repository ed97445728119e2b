/*
 * Makes the GroupBox's protected DoubleBuffered flag public, forwarding reads and writes to the
 * base.
 */
using System.ComponentModel;

namespace CommonLib.Controls
{
    public class DoubleBufferedGroupBox : System.Windows.Forms.GroupBox
    {
        [DefaultValue(false)]
        public bool DoubleBuffered { get { return base.DoubleBuffered; } set { base.DoubleBuffered = value; } }
    }
}
