using System.Drawing;
using System.Windows.Forms;
using MisaTor;

namespace M503
{
    /// <summary>
    /// Der Mauszustand ueber der Frontplatte des DS100, wie ihn der TimerController abfragt.
    /// </summary>
    internal static class Ds100Maus
    {
        private static bool UeberDs100(IDS100 ds100)
        {
            Control control = ds100 as Control;
            return control != null && control.IsHandleCreated && control.ClientRectangle.Contains(control.PointToClient(Control.MousePosition));
        }

        /// <summary>eine Maustaste ist ueber dem DS100 gedrueckt</summary>
        public static bool ButtonClickedInCurrentForm(this IDS100 ds100)
        {
            return Control.MouseButtons != MouseButtons.None && UeberDs100(ds100);
        }

        /// <summary>die Maus steht ueber dem DS100, keine Taste gedrueckt</summary>
        public static bool ButtonRelInCurrentForm(this IDS100 ds100)
        {
            return Control.MouseButtons == MouseButtons.None && UeberDs100(ds100);
        }
    }
}
