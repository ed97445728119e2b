/*
 * A Panel with a public DoubleBuffered auto property whose designer default is false.
 */
using System.ComponentModel;

namespace CommonLib.Controls
{
    public class DoubleBufferedPanel : System.Windows.Forms.Panel
    {
        [DefaultValue(false)]
        public bool DoubleBuffered { get; set; }
    }
}
