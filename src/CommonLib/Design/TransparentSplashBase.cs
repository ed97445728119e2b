using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CommonLib.Design
{
    /// <summary>
    /// Dient dabei einen transparenten Hintergrund für das Form zu erzeugen.
    /// Muss anstelle von SplashBase genommen werden.
    /// </summary>
    public class TransparentSplashBase : SplashBase
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Assigns rather than ORs, so every extended style from the base is dropped. 0x80
                // keeps the form off the taskbar, and 0x20 paints it after the windows beneath it.
                createParams.ExStyle = 0x00000080 | 0x00000020; //WS_EX_TOOLWINDOW | WS_EX_TRANSPARENT

                return createParams;
            }
        }

    }
}
