using System.Windows.Forms;

namespace CommonLib.Controls
{
    public class PictureBoxEx : PictureBox
    {
    }
}
